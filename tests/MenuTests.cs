// The jobs outside the game: intro, start menu, credits, menu pieces and end menu.
using UnityEngine;
using Xunit;

public class MenuTests {
	[Fact]
	public void Intro_runs_the_splash_screens_then_the_timed_splash_opens_the_start_menu() {
		Play.Open("splash");
		Assert.True(Play.Drawn("splash0"));
		// After 1.8 s (90 steps of 0.02 s) the drawn splash changes from "splash0" to "splash5".
		Play.Wait(1.8);
		Assert.True(Play.Drawn("splash5"));
		Play.Wait(0.3);
		Assert.Equal("splash2", Application.loadedLevelName);
		// Each Wait rounds to whole 0.02 s steps, so 3.3 s is 165 steps; the scene is still
		// "splash2" here and turns to the start menu only after 0.2 s more.
		Play.Wait(3.3);
		Assert.Equal("splash2", Application.loadedLevelName);
		Play.Wait(0.2);
		Assert.Equal("start menu", Application.loadedLevelName);
	}

	[Fact]
	public void Start_menu_stores_zeroes_on_a_first_run_and_play_clears_the_score_and_opens_the_game() {
		// Opening with no prefs lines deletes the prefs file, so this is a first run.
		Play.Open("start menu");
		Assert.True(PlayerPrefs.HasKey("score") && PlayerPrefs.HasKey("highscore"));
		Assert.Equal(0, PlayerPrefs.GetInt("highscore"));
		PlayerPrefs.SetInt("score", 700);
		// A click at (400, 320) is the play button: it opens the game and the stored score of 700
		// is reset to 0.
		Play.Click(400, 320);
		Assert.Equal("game", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("score"));
	}

	[Fact]
	public void Start_menu_keeps_saved_keys_and_its_other_buttons_open_credits_and_quit() {
		Play.Open("start menu", "score=300", "highscore=900");
		Assert.Equal(300, PlayerPrefs.GetInt("score"));
		Assert.Equal(900, PlayerPrefs.GetInt("highscore"));
		Play.Click(400, 410);
		Assert.Equal("credits", Application.loadedLevelName);
		Play.Open("start menu");
		Play.Click(400, 500);
		Assert.True(Application.hasQuit);
		// After quitting, a click in the corner hits no button and the scene stays the start menu.
		Play.Click(10, 10);
		Assert.Equal("start menu", Application.loadedLevelName);
	}

	[Fact]
	public void Credits_scroll_show_and_hide_sized_to_the_screen_and_escape_or_back_return() {
		Play.Open("credits");
		Assert.Equal(64, GameObject.Find("CREDITS").guiText.fontSize);
		Assert.Equal("", Play.Text("CREDITS"));
		// The title reads "CREDITS" after 9.2 s, then is empty again 7.2 s later, having scrolled
		// below y = -0.2.
		Play.Wait(9.2);
		Assert.Equal("CREDITS", Play.Text("CREDITS"));
		Play.Wait(7.2);
		Assert.Equal("", Play.Text("CREDITS"));
		Assert.True(Play.At("CREDITS").y < -0.2f);
		Play.Press("Escape");
		Assert.Equal("start menu", Application.loadedLevelName);
		Play.Open("credits");
		Play.Click(50, 540);
		Assert.Equal("start menu", Application.loadedLevelName);
	}

	[Fact]
	public void Planet_and_ship_spin_and_the_cube_moves_within_three_and_shoots_on_jump() {
		Play.Open("start menu");
		Play.Wait(1);
		Assert.Equal(51, GameObject.Find("planet").transform.eulerAngles.y, 1);
		Assert.Equal(300, GameObject.Find("ship").transform.localEulerAngles.z, 1);
		Input.SetAxis("Horizontal", 1);
		Play.Wait(0.2);
		// With the axis at 1, the cube reaches x = 1 after 0.2 s, and it is held at 3 and then at
		// -3 however long the axis is held.
		Assert.Equal(1, Play.At("cube").x, 3);
		Play.Wait(1);
		Assert.Equal(3, Play.At("cube").x);
		Input.SetAxis("Horizontal", -1);
		Play.Wait(2);
		Assert.Equal(-3, Play.At("cube").x);
		Play.Press("Jump");
		var bullet = Assert.Single(Play.Objects("bullet(Clone)")).transform.position;
		// The bullet appears at the cube's x and at y = -1.5.
		Assert.Equal((-3f, -1.5f), (bullet.x, bullet.y));
	}

	[Fact]
	public void End_menu_shows_the_last_and_the_best_score_and_back_returns_to_the_start_menu() {
		Play.Open("end menu", "score=700", "highscore=900");
		// One 0.02 s step lets the score labels fill in.
		Play.Wait(0.02);
		Assert.Equal("Score: 700", Play.Text("score"));
		Assert.Equal("900", Play.Text("highscore"));
		Assert.Equal("HIGHSCORE", Play.Text("HIGHSCORE"));
		Play.Click(50, 540);
		Assert.Equal("start menu", Application.loadedLevelName);
	}
}
