// The jobs of the game scene and the rules that they rest on.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test opens a scene and drives it step by step; static fields such as update_score.score,
/// level.number and fire_bullets_continuously.bullet_powerup are set directly to jump to a state.
/// </summary>
public class GameTests {
	// An enemy bullet placed on the craft for the next step.
	static void Hit(create_enemies waves) {
		var shot = Play.Place(waves.enemy41.GetComponent<enemy_movement41>().bullet, Play.At("Player"));
		// The two steps let the overlap begin and fire OnTriggerEnter; then the shot is destroyed
		// so it does not stay on the craft.
		Play.Wait(0.04);
		Object.Destroy(shot);
	}

	// A pickup dropped above the craft: it starts at y 7 and falls onto it.
	static void Catch(GameObject pickup) {
		Play.Place(pickup, Play.At("Player"));
		Play.Wait(2);
	}

	// The score as a run of kills would set it, one step each.
	static void Reach(params int[] scores) {
		foreach (var score in scores) {
			update_score.score = score;
			// A step after each score lets a script that watches the score see every value in
			// turn; for example, Reach(4950, 5050) crosses 5000 between two steps.
			Application.Step();
		}
	}

	// Bullets laid on a boss at once, then two steps.
	static void Strike(Transform boss, int bullets) {
		var bullet = Play.The<fire_bullet>().bullet;
		// All the copies land on the boss in the same step, so each one triggers once.
		for (int hit = 0; hit < bullets; hit++) Play.Place(bullet, boss.position);
		Play.Wait(0.04);
	}

	// The objects that come out over the next seconds, gone again or not.
	static List<GameObject> Released(double seconds) {
		var seen = new List<GameObject>(Play.Objects());
		var present = seen.Count;
		// Seconds become whole 0.02 s steps, so 7 s gives 350 steps.
		for (var steps = System.Math.Round(seconds / 0.02); steps > 0; steps--) {
			Application.Step();
			// Except adds only objects not seen before, so an object that is present for many
			// steps counts once, in the order it appeared.
			seen.AddRange(Play.Objects().Except(seen));
		}
		// Objects that were already there at the start are dropped, leaving only the new ones.
		return seen.Skip(present).ToList();
	}

	static void LoseAllHearts(create_enemies waves) {
		// The loop ends when the scene leaves "game" or after 300 s of game time, so a craft that
		// never dies cannot hang the test.
		while (Application.loadedLevelName == "game" && Time.time < 300) {
			Hit(waves);
			Play.Wait(0.5);
		}
	}

	/// <summary>
	/// At full Horizontal, 0.1 s (5 steps) moves the craft to x 1.6, which is 0.32 a step; half a
	/// second more stops it at 2.5, and the far corner is -2.5, -2.25.
	/// </summary>
	[Fact]
	public void Arrows_move_the_craft_within_its_bounds() {
		Play.Open("game");
		Input.SetAxis("Horizontal", 1);
		Play.Wait(0.1);
		Assert.Equal(1.6f, Play.At("Player").x, 3);
		Play.Wait(0.5);
		Assert.Equal(2.5f, Play.At("Player").x);
		Input.SetAxis("Vertical", 1);
		Play.Wait(1);
		Assert.Equal(0, Play.At("Player").y);
		Input.SetAxis("Horizontal", -1);
		Input.SetAxis("Vertical", -1);
		Play.Wait(1);
		Assert.Equal((-2.5f, -2.25f), (Play.At("Player").x, Play.At("Player").y));
	}

	/// <summary>
	/// A sideways tilt of -0.5 moves the craft to x -1.2 in 5 steps while the up key leaves y at
	/// -2.25; a tilt of -1 then lifts y from -2.25 to -0.65.
	/// </summary>
	[Fact]
	public void Tilt_moves_the_craft_and_the_keys_count_only_while_there_is_no_sideways_tilt() {
		Play.Open("game");
		Input.SetAxis("Vertical", 1);
		Input.acceleration = new Vector3(-0.5f, 0, 0);
		Play.Wait(0.1);
		Assert.Equal(-1.2f, Play.At("Player").x, 3);
		Assert.Equal(-2.25f, Play.At("Player").y);
		Input.acceleration = new Vector3(0, -1, 0);
		Play.Wait(0.1);
		Assert.Equal(-0.65f, Play.At("Player").y, 3);
	}

	/// <summary>
	/// Jump puts a shot at 0, -1.25, one unit above the craft; touch adds a second, and half a
	/// second brings a third. With the power-up, one Jump adds three, one of them at -0.5, -1.75.
	/// The power-up is still on at 24.8 s and off by 25.1 s.
	/// </summary>
	[Fact]
	public void Volleys_come_by_themselves_jump_and_touch_fire_and_the_fire_power_up_ends_after_25_s() {
		Play.Open("game");
		Assert.Empty(Play.Objects("bullet(Clone)"));
		Play.Press("Jump");
		var shot = Assert.Single(Play.Objects("bullet(Clone)")).transform.position;
		Assert.Equal((0f, -1.25f), (shot.x, shot.y));
		Input.BeginTouch();
		Application.Step();
		Assert.Equal(2, Play.Objects("bullet(Clone)").Length);
		Play.Wait(0.5);
		Assert.Equal(3, Play.Objects("bullet(Clone)").Length);
		fire_bullet.bullet_power_up = true;
		Play.Press("Jump");
		Assert.Equal(6, Play.Objects("bullet(Clone)").Length);
		Assert.Contains(Play.Objects("bullet(Clone)"), b => b.transform.position.x == -0.5f && b.transform.position.y == -1.75f);
		Play.Wait(24.8);
		Assert.True(fire_bullet.bullet_power_up);
		Play.Wait(0.3);
		Assert.False(fire_bullet.bullet_power_up);
	}

	/// <summary>
	/// Level 1 fires at x ±0.5; level 3 fires bullets turned to 15 and 345 degrees, since -15 wraps
	/// to 345. The level-4 laser sits at the craft's x and y 3.25 (-2.25 + 5.5), and the level-5
	/// lasers sit 1.3 to either side.
	/// </summary>
	[Fact]
	public void Each_power_up_level_fires_its_own_volley_with_tilted_bullets_and_lasers_that_follow_the_craft() {
		Play.Open("game");
		fire_bullets_continuously.bullet_powerup = 1;
		Play.Wait(0.72);
		Assert.Equal(new[] { -0.5f, 0.5f }, Play.Objects("bullet(Clone)").Select(b => b.transform.position.x).OrderBy(x => x));
		fire_bullets_continuously.bullet_powerup = 3;
		Play.Wait(0.76);
		var left = Assert.Single(Play.Objects("bullet31(Clone)")).transform;
		var right = Assert.Single(Play.Objects("bullet32(Clone)")).transform;
		Assert.Equal((15f, 345f), (left.eulerAngles.z, right.eulerAngles.z));
		Assert.True(left.position.x < -0.1f && left.position.y > -1.75f && right.position.x > 0.1f);
		fire_bullets_continuously.bullet_powerup = 4;
		Play.Wait(0.76);
		Assert.Single(Play.Objects("bullet41(Clone)"));
		Assert.Single(Play.Objects("bullet42(Clone)"));
		Play.Wait(1.3);
		Input.SetAxis("Horizontal", 1);
		Play.Wait(0.1);
		var laser = Assert.Single(Play.Objects("laser(Clone)")).transform.position;
		Assert.Equal((Play.At("Player").x, -2.25f + 5.5f), (laser.x, laser.y));
		Input.SetAxis("Horizontal", 0);
		fire_bullets_continuously.bullet_powerup = 5;
		Play.Wait(2.08);
		var x = Play.At("Player").x;
		Assert.Equal(x - 1.3f, Assert.Single(Play.Objects("laser51(Clone)")).transform.position.x, 3);
		Assert.Equal(x + 1.3f, Assert.Single(Play.Objects("laser52(Clone)")).transform.position.x, 3);
	}

	/// <summary>
	/// The scene opens with one enemy41 and one enemy42; by 2.6 s they hover near x ±1.2, and
	/// enemy41 fires from its own x at y 3, then holds still. No side pair comes at level 0.
	/// </summary>
	[Fact]
	public void Waves_release_enemies_that_fly_their_patterns_and_fire() {
		Play.Open("game");
		Assert.Single(Play.Objects("enemy41(Clone)"));
		Assert.Single(Play.Objects("enemy42(Clone)"));
		Play.Wait(1);
		Assert.Contains(Play.Objects(), o => o.tag == "enemy" && o.transform.position.y < 5.5f && o.transform.position.y != 4);
		Play.Wait(1.6);
		var left = Play.At("enemy41(Clone)");
		Assert.InRange(left.x, -1.25f, -1.2f);
		Assert.InRange(Play.At("enemy42(Clone)").x, 1.2f, 1.25f);
		Assert.Contains(Play.Objects("enemy_bullet(Clone)"), b => b.transform.position.x == left.x && b.transform.position.y == 3);
		Play.Wait(0.2);
		Assert.Equal(left, Play.At("enemy41(Clone)"));
		Assert.Empty(Play.Objects("enemy61(Clone)"));
	}

	/// <summary>
	/// Setting level 1 brings the side pair; a second after it appears, enemy61 is at about x -3,
	/// which is -5 + 2.
	/// </summary>
	[Fact]
	public void Side_pairs_come_from_level_one_on() {
		Play.Open("game");
		level.number = 1;
		while (Play.Objects("enemy61(Clone)").Length == 0 && Time.time < 100) Application.Step();
		Play.Wait(1);
		Assert.Equal(-5 + 2 * 1f, Assert.Single(Play.Objects("enemy61(Clone)")).transform.position.x, 0);
		Assert.Single(Play.Objects("enemy62(Clone)"));
	}

	/// <summary>
	/// With the fifth creator off, the 7 s after 5.5 s still release between 3 and 5 enemy5 copies.
	/// </summary>
	[Fact]
	public void A_later_enemy2_wave_runs_its_five_seconds_as_the_first_did() {
		Play.Open("game");
		Play.The<create_enemy5>().enabled = false;
		Play.Wait(5.5);
		Assert.InRange(Released(7).Count(o => o.name == "enemy5(Clone)"), 3, 5);
	}

	/// <summary>
	/// With a two-prefab array and level 11, 24 s of play release both enemy3 and enemy32.
	/// </summary>
	[Fact]
	public void The_fifth_creator_draws_from_its_whole_array_and_goes_on_past_level_ten() {
		Play.Open("game");
		var waves = Play.The<create_enemies>();
		waves.enabled = false;
		Play.The<create_enemy5>().enemy5 = new[] { waves.enemy3, waves.enemy32 };
		level.number = 11;
		var released = Released(24);
		Assert.Contains(released, o => o.name == "enemy3(Clone)");
		Assert.Contains(released, o => o.name == "enemy32(Clone)");
	}

	/// <summary>
	/// One bullet kills enemy41 for 50 points. enemy61 survives three hits with the score still at
	/// 50, and the fourth hit adds 300, making 350; the text shows the new score a step later.
	/// </summary>
	[Fact]
	public void A_hit_enemy_explodes_for_50_and_a_tough_one_gives_300_after_four_hits() {
		Play.Open("game");
		var bullet = Play.The<fire_bullet>().bullet;
		Play.Wait(0.5);
		Play.Place(bullet, Play.At("enemy41(Clone)"));
		Application.Step();
		Assert.Equal(50, update_score.score);
		Assert.Empty(Play.Objects("enemy41(Clone)"));
		Assert.NotEmpty(Play.Objects("explosion(Clone)"));
		var tough = Play.Place(Play.The<create_enemy4>().enemy41_left, default).transform;
		Play.Wait(0.5);
		for (int hit = 1; hit <= 4; hit++) {
			Assert.Equal(50, update_score.score);
			Play.Place(bullet, tough.position);
			Application.Step();
		}
		Assert.Equal(350, update_score.score);
		Application.Step();
		Assert.Equal("Score : 350", Play.Text("Score"));
	}

	/// <summary>
	/// The laser and the bullet each kill an enemy3, adding 50 + 50 = 100; the bullet is gone
	/// afterwards, but the laser remains.
	/// </summary>
	[Fact]
	public void A_laser_passes_through_an_enemy_where_a_bullet_is_used_up() {
		Play.Open("game");
		var waves = Play.Calm();
		fire_bullets_continuously.bullet_powerup = 4;
		Play.Wait(2.04);
		var laser = Assert.Single(Play.Objects("laser(Clone)"));
		var burnt = Play.Place(waves.enemy3, laser.transform.position);
		var shot = Play.Place(Play.The<fire_bullet>().bullet, new Vector3(2, 0, 0));
		var struck = Play.Place(waves.enemy3, new Vector3(2, 0, 0));
		Play.Wait(0.04);
		Assert.Equal(100, update_score.score);
		var left = Play.Objects();
		Assert.Contains(laser, left);
		Assert.DoesNotContain(shot, left);
		Assert.DoesNotContain(burnt, left);
		Assert.DoesNotContain(struck, left);
	}

	/// <summary>
	/// Crossing 5000 brings the first boss, which is near y 4 after 3 s and right of x 1 a little
	/// later, firing. Twenty-two bullets kill it, the score goes from 5050 to 6150, the level goes
	/// to 1, and the wave object is present again.
	/// </summary>
	[Fact]
	public void A_boss_enters_at_the_score_threshold_fires_and_its_end_raises_the_level_and_restarts_the_waves() {
		Play.Open("game");
		Play.Calm();
		Reach(4950, 5050);
		var boss = Assert.Single(Play.Objects("big_boss1(Clone)")).transform;
		Play.Wait(3);
		Assert.Equal(4, boss.position.y, 1);
		Play.Wait(1.1);
		Assert.True(boss.position.x > 1);
		Assert.NotEmpty(Play.Objects("enemy_bullet(Clone)"));
		Strike(boss, 22);
		Assert.Equal(6150, update_score.score);
		Assert.Equal(1, level.number);
		Assert.Empty(Play.Objects("big_boss1(Clone)"));
		Assert.NotNull(GameObject.Find("enemy_creator"));
	}

	/// <summary>
	/// At level 1 the second boss comes at 5000 and the wave object cannot be found while it lives.
	/// After it, level 2 brings no boss at 10000 and the third boss at 20000.
	/// </summary>
	[Fact]
	public void The_boss_is_chosen_by_level_stops_the_waves_and_each_one_lengthens_the_score_gap() {
		Play.Open("game");
		level.number = 1;
		Reach(4950, 5050);
		var boss = Assert.Single(Play.Objects("big_boss2(Clone)")).transform;
		Assert.Null(GameObject.Find("enemy_creator"));
		Strike(boss, 42);
		Assert.Equal(2, level.number);
		Reach(9950, 10050);
		Assert.Empty(Play.Objects("big_boss3(Clone)"));
		Reach(19950, 20050);
		boss = Assert.Single(Play.Objects("big_boss3(Clone)")).transform;
		Strike(boss, 82);
		Assert.Equal(3, level.number);
	}

	/// <summary>
	/// Passing 2950 then 3000 releases a big ship turned 270 degrees about x, while jumping from
	/// 2900 to 3000 does not. Four seconds later there is still a single enemy41.
	/// </summary>
	[Fact]
	public void The_wave_maker_arms_its_big_ship_at_2950_releases_it_at_3000_and_then_starts_no_new_wave() {
		Play.Open("game");
		Reach(2900, 3000);
		Assert.Empty(Play.Objects("big_ship(Clone)"));
		Reach(2950, 3000);
		Assert.Equal(270, Assert.Single(Play.Objects("big_ship(Clone)")).transform.eulerAngles.x);
		Play.Wait(4);
		Assert.Single(Play.Objects("enemy41(Clone)"));
	}

	/// <summary>
	/// Catching a whole life shows the fourth heart and makes fireworks; catching a power-up raises
	/// the power-up level from 0 to 1.
	/// </summary>
	[Fact]
	public void Pickups_fall_and_catching_one_adds_a_heart_or_raises_the_power_up_with_fireworks() {
		Play.Open("game");
		Play.Calm();
		Catch(Play.The<life_creator>().whole_life);
		Assert.True(Play.Shown("life4"));
		Assert.NotEmpty(Play.Objects("fireworks(Clone)"));
		Assert.Empty(Play.Objects("whole_life(Clone)"));
		Catch(Play.The<bullet_power_up_creator>().power_up);
		Assert.Equal(1, fire_bullets_continuously.bullet_powerup);
	}

	/// <summary>
	/// A life falls between 28.9 and 29.3 s at a whole x from -3 to 2, a power-up falls by 39.3 s,
	/// and a whole life falls at x 0 by 59.3 s.
	/// </summary>
	[Fact]
	public void The_creators_drop_a_life_at_29_s_a_power_up_at_39_s_and_a_whole_life_at_59_s() {
		Play.Open("game");
		Play.Calm();
		Play.Wait(28.9);
		Assert.Empty(Play.Objects("life(Clone)"));
		Play.Wait(0.4);
		var life = Assert.Single(Play.Objects("life(Clone)")).transform.position;
		Assert.True(life.y < 7 && life.x == (int)life.x && life.x >= -3 && life.x <= 2);
		Play.Wait(10);
		Assert.Single(Play.Objects("Bullet_power_up(Clone)"));
		Play.Wait(20);
		Assert.Equal(0, Assert.Single(Play.Objects("whole_life(Clone)")).transform.position.x);
	}

	/// <summary>
	/// The first hit turns the bar yellow and moves the craft to z 100. A second hit 1.6 s later
	/// changes nothing, and z is back to 0 after 5 s. The third hit turns the bar red; the fourth
	/// costs a heart, restores green, respawns the craft at 0, -2.25, 100 and resets the power-up
	/// to 0.
	/// </summary>
	[Fact]
	public void A_hit_costs_health_then_a_heart_with_a_respawn_and_the_power_up_and_blinking_guards_the_craft() {
		Play.Open("game");
		var waves = Play.Calm();
		Input.SetAxis("Horizontal", 1);
		Play.Wait(0.2);
		Input.SetAxis("Horizontal", 0);
		fire_bullets_continuously.bullet_powerup = 3;
		Hit(waves);
		Assert.True(Play.Shown("health_bar_yellow"));
		Assert.False(Play.Shown("health_bar_green"));
		Assert.NotEmpty(Play.Objects("explosion(Clone)"));
		Assert.Equal(100, Play.At("Player").z);
		Play.Wait(1.6);
		Hit(waves);
		Assert.True(Play.Shown("health_bar_yellow"));
		Play.Wait(5);
		Assert.Equal(0, Play.At("Player").z);
		Hit(waves);
		Assert.True(Play.Shown("health_bar_red"));
		Play.Wait(6.5);
		Hit(waves);
		Assert.True(Play.Shown("health_bar_green"));
		Assert.True(Play.Shown("life2"));
		Assert.False(Play.Shown("life3"));
		Assert.Equal(new Vector3(0, -2.25f, 100), Play.At("Player"));
		Assert.Equal(0, fire_bullets_continuously.bullet_powerup);
	}

	/// <summary>
	/// A power-up caught at level 5 leaves it at 5. After a life and two whole lives, three hits
	/// cost one heart, so life3 stays shown and life4 is hidden.
	/// </summary>
	[Fact]
	public void Health_hearts_and_power_up_stop_at_3_4_and_5() {
		Play.Open("game");
		var waves = Play.Calm();
		var lives = Play.The<life_creator>();
		fire_bullets_continuously.bullet_powerup = 5;
		Catch(Play.The<bullet_power_up_creator>().power_up);
		Assert.Equal(5, fire_bullets_continuously.bullet_powerup);
		Catch(lives.life);
		Catch(lives.whole_life);
		Catch(lives.whole_life);
		Hit(waves);
		Assert.True(Play.Shown("health_bar_yellow"));
		for (int hit = 0; hit < 2; hit++) {
			Play.Wait(6.5);
			Hit(waves);
		}
		Assert.True(Play.Shown("life3"));
		Assert.False(Play.Shown("life4"));
	}

	/// <summary>
	/// A score of 700, above the stored 500, is saved as both the score and the best when the last
	/// heart goes, and the end menu opens.
	/// </summary>
	[Fact]
	public void Losing_the_last_heart_saves_the_score_and_a_better_best_then_opens_the_end_menu() {
		Play.Open("game", "highscore=500");
		var waves = Play.Calm();
		update_score.score = 700;
		LoseAllHearts(waves);
		Assert.Equal("end menu", Application.loadedLevelName);
		Assert.Equal(700, PlayerPrefs.GetInt("score"));
		Assert.Equal(700, PlayerPrefs.GetInt("highscore"));
	}

	/// <summary>
	/// A click at 700, 30 pauses, and the enemy does not move for a second; 400, 320 resumes, and
	/// 400, 410 goes back to the start menu with timeScale 1 and both scores at 650.
	/// </summary>
	[Fact]
	public void Pause_stops_play_resume_goes_on_and_back_saves_the_scores_and_opens_the_start_menu() {
		Play.Open("game", "highscore=500");
		Play.Wait(0.5);
		var enemy = GameObject.Find("enemy41(Clone)").transform;
		Play.Click(700, 30);
		var x = enemy.position.x;
		Play.Wait(1);
		Assert.Equal(x, enemy.position.x);
		Assert.True(Play.Drawn("resume") && Play.Drawn("back"));
		Play.Click(400, 320);
		Play.Wait(0.1);
		Assert.True(enemy.position.x > x);
		Play.Click(700, 30);
		update_score.score = 650;
		Play.Click(400, 410);
		Assert.Equal("start menu", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(650, PlayerPrefs.GetInt("score"));
		Assert.Equal(650, PlayerPrefs.GetInt("highscore"));
	}

	/// <summary>
	/// When the new score is lower than the stored 900, it is saved as the score, and the best
	/// stays 900, both through back and through game over.
	/// </summary>
	[Fact]
	public void Pause_back_and_game_over_keep_the_best_score_when_the_new_one_is_lower() {
		Play.Open("game", "highscore=900");
		Play.Click(700, 30);
		update_score.score = 650;
		Play.Click(400, 410);
		Assert.Equal((650, 900), (PlayerPrefs.GetInt("score"), PlayerPrefs.GetInt("highscore")));
		Play.Open("game", "highscore=900");
		var waves = Play.Calm();
		update_score.score = 700;
		LoseAllHearts(waves);
		Assert.Equal((700, 900), (PlayerPrefs.GetInt("score"), PlayerPrefs.GetInt("highscore")));
	}

	/// <summary>
	/// CreatePlayer takes a heart at once (life becomes 2), and the new copy shows up at 0, -2.25,
	/// 0 after a step.
	/// </summary>
	[Fact]
	public void Create_player_spends_a_heart_and_places_a_new_player_at_the_respawn_point() {
		Play.Open("game");
		Play.The<player_creator>().CreatePlayer();
		Assert.Equal(2, player_creator.life);
		Application.Step();
		Assert.Equal(new Vector3(0, -2.25f, 0), Assert.Single(Play.Objects("Player(Clone)")).transform.position);
	}
}
