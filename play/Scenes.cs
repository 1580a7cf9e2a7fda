// The six scenes in build order, as the Unity editor would hold them: their objects, scripts,
// prefabs, tags, trigger boxes and the scripts' public fields. Art is a placeholder: a texture
// is only its name.
using System.Linq;
using UnityEngine;

/// <summary>
/// Each builder runs whenever its scene loads, after the loader has emptied the object list, so
/// every load makes fresh scene objects and fresh prefabs.
/// </summary>
public static class Scenes {
	/// <summary>
	/// The index of a name here is its build index: Launch(0) opens "splash", and LoadLevel(3)
	/// picks "game".
	/// </summary>
	public static readonly string[] names = { "splash", "splash2", "start menu", "game", "credits", "end menu" };

	public static void Register() {
		// The splash script gets six textures named splash0 to splash5, in that order.
		Application.AddScene(names[0], () => Make("splashScreen").AddComponent<splashScreen>().screens =
			Enumerable.Range(0, 6).Select(i => Art("splash" + i)).ToArray());
		Application.AddScene(names[1], () => Make("splash2").AddComponent<splash2>());
		Application.AddScene(names[2], StartMenu);
		Application.AddScene(names[3], Game);
		Application.AddScene(names[4], Credits);
		Application.AddScene(names[5], EndMenu);
	}

	static void StartMenu() {
		var buttons = Make("menu").AddComponent<menu>();
		buttons.Play_button = Art("Play");
		buttons.Credits_button = Art("Credits");
		buttons.Exit_button = Art("Exit");
		buttons.btnstyle = new GUIStyle();
		// The start menu is scenery: a turning planet and ship, plus a cube that moves and shoots
		// copies of its own bullet prefab.
		Make("planet").AddComponent<YawRotator>();
		Make("ship").AddComponent<ship_rotator>();
		var cube = Make("cube", 0, -2);
		cube.AddComponent<move_cube>();
		cube.AddComponent<shoot_bullets>().bullet = Shot("bullet");
	}

	static void Game() {
		// level.Start sets level.number back to 0 on the scene's first step, so each load of the
		// game starts at level 0.
		Make("level").AddComponent<level>();
		var score = Make("Score", 0.05f, 0.95f);
		var score_text = score.AddComponent<GUIText>();
		score.AddComponent<update_score>().score_text = score_text;
		// The pause buttons are placeholder textures; GUI.Button records their names, which lets a
		// caller see what was drawn.
		var pause = Make("pause").AddComponent<pause>();
		pause.pause_btn = Art("pause");
		pause.resume_btn = Art("resume");
		pause.back_btn = Art("back");
		pause.btnstyle = new GUIStyle();

		// Shot gives each of these a 0.2 by 0.5 by 0.2 trigger box; the craft's bullet is tagged
		// "bullet", while the enemy bullet and the torpedo share the tag "enemy_bullet".
		var bullet = Shot("bullet");
		var enemy_bullet = Shot("enemy_bullet", "enemy_bullet");
		var torpedo = Shot("torpedo", "enemy_bullet");
		torpedo.AddComponent<torpedo>();
		// Prefab gets no width here, so explosion, fire and fireworks have no Collider and never
		// take part in triggers.
		var explosion = Prefab("explosion");
		explosion.AddComponent<firework_life>();
		var fire = Prefab("fire");
		fire.AddComponent<firework_life>();
		var fireworks = Prefab("fireworks");
		fireworks.AddComponent<firework_life>();
		fireworks.AddComponent<color>();

		// One prefab serves both the first craft and later respawns; player_creator keeps it for
		// the respawns.
		var player = Player(bullet, explosion, fireworks, fire);
		// Renaming the copy drops the "(Clone)" suffix that Instantiate adds, so the first craft
		// is found as "Player", while a later copy keeps "Player(Clone)".
		Object.Instantiate(player, new Vector3(0, -2.25f, 0), default).name = "Player";
		Make("player_creator").AddComponent<player_creator>().player = player;

		// The wave object sits at y 6, and create_enemies, create_enemy4 and create_enemy5 all
		// hang on it.
		var enemy_creator = Make("enemy_creator", 0, 6);
		var waves = enemy_creator.AddComponent<create_enemies>();
		var enemy5 = Enemy("enemy5");
		enemy5.AddComponent<enemy5_movement>().explosion = explosion;
		// Both enemy1 and enemy2 get the same enemy5 prefab.
		waves.enemy1 = waves.enemy2 = enemy5;
		waves.enemy3 = Enemy("enemy3");
		waves.enemy3.AddComponent<enemy_movement3>().explosion = explosion;
		waves.enemy32 = Enemy("enemy32");
		waves.enemy32.AddComponent<enemy_movement32>().explosion = explosion;
		waves.enemy41 = Enemy("enemy41");
		var enemy41 = waves.enemy41.AddComponent<enemy_movement41>();
		(enemy41.bullet, enemy41.explosion) = (enemy_bullet, explosion);
		waves.enemy42 = Enemy("enemy42");
		var enemy42 = waves.enemy42.AddComponent<enemy_movement42>();
		(enemy42.bullet, enemy42.explosion) = (enemy_bullet, explosion);
		// The big ship has a boss-sized 3 by 1.5 by 1 box, but unlike the bosses it is tagged
		// "enemy".
		waves.enemyboss = Prefab("big_ship", "enemy", 3, 1.5f, 1);
		waves.enemyboss.AddComponent<big_ship_movement>().bullet = enemy_bullet;
		// Despite the field names, create_enemy4 gets the enemy61 and enemy62 prefabs.
		var sides = enemy_creator.AddComponent<create_enemy4>();
		sides.enemy41_left = Enemy("enemy61");
		var enemy61 = sides.enemy41_left.AddComponent<enemy_movement61>();
		(enemy61.bullet, enemy61.explosion) = (enemy_bullet, explosion);
		sides.enemy42_right = Enemy("enemy62");
		var enemy62 = sides.enemy42_right.AddComponent<enemy_movement62>();
		(enemy62.bullet, enemy62.explosion) = (enemy_bullet, explosion);
		// Three of the five entries in the array are the enemy5 prefab, with enemy3 and enemy32
		// between them.
		enemy_creator.AddComponent<create_enemy5>().enemy5 = new[] { enemy5, waves.enemy3, enemy5, waves.enemy32, enemy5 };

		// The boss maker gets the wave object itself, not a prefab.
		var bosses = Make("big_boss_creator", 0, 9).AddComponent<big_boss_creator>();
		bosses.enemy_creator = enemy_creator;
		// Boss makes each boss "Untagged", with a 3 by 1.5 by 1 trigger box.
		bosses.big_boss1 = Boss("big_boss1");
		bosses.big_boss1.AddComponent<big_boss_movement>();
		bosses.big_boss1.AddComponent<big_boss_fire>().bullet = enemy_bullet;
		bosses.big_boss1.AddComponent<big_boss_health>().explosion = explosion;
		bosses.big_boss2 = Boss("big_boss2");
		bosses.big_boss2.AddComponent<big_boss2_movement>();
		var fire2 = bosses.big_boss2.AddComponent<big_boss2_fire>();
		// The chained assignment gives all three fields the same enemy bullet prefab; the six
		// fields of big_boss3_fire below share it as well.
		fire2.bullet = fire2.bullet_left = fire2.bullet_right = enemy_bullet;
		bosses.big_boss2.AddComponent<big_boss2_health>().explosion = explosion;
		bosses.big_boss3 = Boss("big_boss3");
		bosses.big_boss3.AddComponent<big_boss3_movement>().torpedo = torpedo;
		var fire3 = bosses.big_boss3.AddComponent<big_boss3_fire>();
		fire3.bullet = fire3.bullet60 = fire3.bullet120 = fire3.bullet180 = fire3.bullet240 = fire3.bullet300 = enemy_bullet;
		bosses.big_boss3.AddComponent<big_boss3_health>().explosion = explosion;
		bosses.big_boss3.AddComponent<big_boss3_fire_torpedo>();

		var lives = Make("life_creator", 0, 7).AddComponent<life_creator>();
		// Both pickups, and the power-up below, are untagged 0.6 cubes with trigger boxes.
		lives.life = Prefab("life", "Untagged", 0.6f, 0.6f, 0.6f);
		lives.life.AddComponent<life_movement>();
		lives.whole_life = Prefab("whole_life", "Untagged", 0.6f, 0.6f, 0.6f);
		lives.whole_life.AddComponent<life_movement>();
		// The power-up maker's object carries two scripts: bullet_power_up_creator and
		// bullet_power_up_life.
		var power_ups = Make("bullet_power_up_creator", 0, 7);
		var power_up = Prefab("Bullet_power_up", "Untagged", 0.6f, 0.6f, 0.6f);
		power_up.AddComponent<bullet_power_up_movement>();
		power_ups.AddComponent<bullet_power_up_creator>().power_up = power_up;
		power_ups.AddComponent<bullet_power_up_life>();
	}

	// The craft as player_creator's prefab; the scene's Player is a copy of it.
	static GameObject Player(GameObject bullet, GameObject explosion, GameObject fireworks, GameObject fire) {
		// The craft is tagged "Player" with a 1 by 1 by 1 box, and its AudioSource is what the
		// scripts' audio property finds.
		var craft = Prefab("Player", "Player", 1, 1, 1);
		craft.AddComponent<AudioSource>();
		var probe = craft.AddComponent<probe_movement>();
		(probe.explosion, probe.fireworks, probe.fire) = (explosion, fireworks, fire);
		// Only the green bar starts shown; the yellow and red icons exist but are disabled, so
		// Print and clicks skip them until a script enables them.
		probe.health_bar_green = Icon("health_bar_green", true);
		probe.health_bar_yellow = Icon("health_bar_yellow", false);
		probe.health_bar_red = Icon("health_bar_red", false);
		(probe.life1, probe.life2, probe.life3, probe.life4) = (Icon("life1", true), Icon("life2", true), Icon("life3", true), Icon("life4", true));
		var guns = craft.AddComponent<fire_bullets_continuously>();
		guns.bullet = bullet;
		(guns.bullet31, guns.bullet41) = (Shot("bullet31"), Shot("bullet41"));
		// bullet31 and bullet41 share bullet31_movement, and bullet32 and bullet42 share
		// bullet32_movement.
		guns.bullet31.AddComponent<bullet31_movement>();
		guns.bullet41.AddComponent<bullet31_movement>();
		(guns.bullet32, guns.bullet42) = (Shot("bullet32"), Shot("bullet42"));
		guns.bullet32.AddComponent<bullet32_movement>();
		guns.bullet42.AddComponent<bullet32_movement>();
		// Each laser is tagged "laser" with a 0.3 by 1 by 0.3 box and a laser_start script, plus
		// its own life script.
		guns.laser = Laser("laser");
		guns.laser.AddComponent<laser_life>();
		guns.laser51 = Laser("laser51");
		guns.laser51.AddComponent<laser51_life>();
		guns.laser52 = Laser("laser52");
		guns.laser52.AddComponent<laser52_life>();
		// fire_bullet and fire_bullets_continuously share one bullet prefab.
		craft.AddComponent<fire_bullet>().bullet = bullet;
		return craft;
	}

	static void Credits() {
		// The credits text starts at y -0.25 and carries a scroll script.
		var credits = Make("CREDITS", 0.5f, -0.25f);
		credits.AddComponent<GUIText>().text = "CREDITS";
		credits.AddComponent<scroll>();
		credits.AddComponent<highscore_text_size>();
		Back();
	}

	/// <summary>
	/// The score sits at y 0.6, the best score at y 0.4, and the "HIGHSCORE" title between them at
	/// y 0.5.
	/// </summary>
	static void EndMenu() {
		var score = Make("score", 0.5f, 0.6f);
		var score_text = score.AddComponent<GUIText>();
		score.AddComponent<display_score>().score_text = score_text;
		var highscore = Make("highscore", 0.5f, 0.4f);
		var highscore_text = highscore.AddComponent<GUIText>();
		highscore.AddComponent<display_highscore>().score_text = highscore_text;
		var title = Make("HIGHSCORE", 0.5f, 0.5f);
		title.AddComponent<GUIText>().text = "HIGHSCORE";
		title.AddComponent<highscore_text_size>();
		Back();
	}

	static void Back() {
		var back = Make("back");
		// The rect is in screen pixels from the top left, and it covers x 20 up to 140 and y 520
		// up to 580; a click at 50 540 sends OnMouseDown to ExitToMenu.
		back.AddComponent<GUITexture>().pixelInset = new Rect(20, 520, 120, 60);
		back.AddComponent<ExitToMenu>();
	}

	/// <summary>
	/// Creating the GameObject places it in the current scene, so it gets messages from the next
	/// step; z is always 0.
	/// </summary>
	static GameObject Make(string name, float x = 0, float y = 0) {
		var made = new GameObject(name);
		made.transform.position = new Vector3(x, y, 0);
		return made;
	}

	/// <summary>
	/// A disabled icon stays in the scene but is left out of Print, and a click on it sends
	/// nothing.
	/// </summary>
	static GUITexture Icon(string name, bool on) {
		var icon = Make(name).AddComponent<GUITexture>();
		icon.enabled = on;
		return icon;
	}

	/// <summary>
	/// A prefab is outside the scene, so it never runs; only the copies that Instantiate makes take
	/// part, and they keep its tag and scale.
	/// </summary>
	static GameObject Prefab(string name, string tag = "Untagged", float width = 0, float height = 0, float depth = 0) {
		var prefab = GameObject.Prefab(name);
		prefab.tag = tag;
		// A width of 0 means an effect: the scale is left at 1 and no Collider is added.
		if (width == 0) return prefab;
		prefab.transform.localScale = new Vector3(width, height, depth);
		// The localScale just set becomes the trigger box around the position.
		prefab.AddComponent<Collider>();
		return prefab;
	}

	static GameObject Shot(string name, string tag = "bullet") => Prefab(name, tag, 0.2f, 0.5f, 0.2f);
	static GameObject Laser(string name) {
		var laser = Prefab(name, "laser", 0.3f, 1, 0.3f);
		laser.AddComponent<laser_start>();
		return laser;
	}
	static GameObject Enemy(string name) => Prefab(name, "enemy", 1, 1, 1);
	static GameObject Boss(string name) => Prefab(name, "Untagged", 3, 1.5f, 1);
	/// <summary>
	/// The texture has only a name, which is what GUI.drawn and Print report.
	/// </summary>
	static Texture Art(string name) => new Texture { name = name };
}
