/*
 * Checks the health scripts of enemies, meteors and parrots, the sides of shots and shields, and
 * the finish of level 1, on scenes built in memory and run frame by frame. Gui adds the object
 * tagged "GUI" with gameGUI, whose Start writes its score of 0 to SavelPointsLevel1 on the first
 * frame, so every test starts from zero whatever an earlier test saved. Shots are plain objects
 * with a BoxCollider2D and ShotSniffer, sent into an enemy through Scene.Enter. Deaths are checked
 * through Object's bool conversion, which turns false once the end of a frame has removed the
 * object.
 */
using UnityEngine;
using Xunit;

public class LevelTests {

	static void Gui () {
		Scene.Add<gameGUI>("GUI").gameObject.tag = "GUI";
	}

	static ShotSniffer Shot (bool isEnemyShot) {
		GameObject g = new GameObject("shot");
		g.AddComponent<BoxCollider2D>();
		ShotSniffer shot = g.AddComponent<ShotSniffer>();
		shot.isEnemyShot = isEnemyShot;
		return shot;
	}

	static int Score () {
		return PlayerPrefs.GetInt("SavelPointsLevel1");
	}

	[Fact]
	public void PlayerShotsTakeHpAndAddScoreUntilTheEnemyDies () {
		Scene.New("sniffer1");
		// The 99 left here must be replaced by 0 once gameGUI's Start runs in the first frame.
		PlayerPrefs.SetInt("SavelPointsLevel1", 99);
		Gui();
		Health_papukaija enemy = Scene.Add<Health_papukaija>("papukaija");
		enemy.hp = 2;
		enemy.scoreValue = 5;
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal(0, Score());

		ShotSniffer enemyShot = Shot(true);
		Scene.Enter(enemy, enemyShot);
		PlayerLoop.RunFrame(0.1f);
		// An enemy's own side's shot neither hurts it nor is used up.
		Assert.True(enemyShot);
		Assert.Equal(2, enemy.hp);
		Assert.Equal(0, Score());

		ShotSniffer shot = Shot(false);
		Scene.Enter(enemy, shot);
		PlayerLoop.RunFrame(0.1f);
		// A player shot is destroyed at the end of the frame it hits, takes 1 hp (2 to 1) and adds
		// scoreValue 5 to the total.
		Assert.False(shot);
		Assert.Equal(1, enemy.hp);
		Assert.Equal(5, Score());
		Assert.True(enemy);

		Scene.Enter(enemy, Shot(false));
		PlayerLoop.RunFrame(0.1f);
		Assert.False(enemy);
		// The second shot takes hp from 1 to 0, so the enemy goes and the total is 5 + 5 = 10.
		Assert.Equal(10, Score());
	}

	[Fact]
	public void ShieldFromTheOtherSideDamagesWithoutScore () {
		Scene.New("sniffer1");
		Gui();
		Health_nuoli222 enemy = Scene.Add<Health_nuoli222>("nuoli");
		enemy.hp = 3;
		enemy.scoreValue = 5;
		suoja ownSide = Scene.Add<suoja>("enemy shield");
		ownSide.isEnemyShot = true;
		ownSide.gameObject.AddComponent<BoxCollider2D>();
		suoja shield = Scene.Add<suoja>("shield");
		shield.gameObject.AddComponent<BoxCollider2D>();
		PlayerLoop.RunFrame(0.1f);

		Scene.Enter(enemy, ownSide);
		Scene.Enter(enemy, shield);
		PlayerLoop.RunFrame(0.1f);
		// Only the player's shield hurts: hp goes 3 to 2, the shield stays in the scene, unlike a
		// shot, and no score is added.
		Assert.Equal(2, enemy.hp);
		Assert.True(shield);
		Assert.Equal(0, Score());
	}

	/// <summary>
	/// Hidden GUITexture with an Animation, standing for the "+5" that a hit enemy shows.
	/// </summary>
	static GameObject Plus5 () {
		GameObject plus5 = new GameObject("plus5");
		plus5.AddComponent<GUITexture>().enabled = false;
		plus5.AddComponent<Animation>();
		return plus5;
	}

	[Fact]
	public void MeteorShowsPlus5AndOnDeathHidesThenGoes () {
		Scene.New("Level2");
		Gui();
		GameObject g = new GameObject("meteo");
		PolygonCollider2D collider = g.AddComponent<PolygonCollider2D>();
		SpriteRenderer sprite = g.AddComponent<SpriteRenderer>();
		Health_meteo222 meteo = g.AddComponent<Health_meteo222>();
		meteo.hp = 2;
		meteo.scoreValue = 5;
		meteo.animaatio5 = Plus5();
		PlayerLoop.RunFrame(0.5f);

		Scene.Enter(meteo, Shot(false));
		// Two half-second frames after a hit the +5 shows and plays, and with 1 hp left the
		// meteor's collider stays on.
		Scene.Frames(2, 0.5f);
		Assert.True(meteo.animaatio5.guiTexture.enabled);
		Assert.True(meteo.animaatio5.animation.IsPlaying("plus5"));
		Assert.True(collider.enabled);
		// One more frame hides the +5 again.
		Scene.Frames(1, 0.5f);
		Assert.False(meteo.animaatio5.guiTexture.enabled);

		Scene.Enter(meteo, Shot(false));
		Scene.Frames(2, 0.5f);
		Assert.False(collider.enabled);
		Assert.False(sprite.enabled);
		// After the killing shot the collider and sprite are off at once, but the object lives one
		// more frame before it goes; two kills of 5 give 10.
		Assert.True(meteo);
		Scene.Frames(1, 0.5f);
		Assert.False(meteo);
		Assert.Equal(10, Score());
	}

	[Fact]
	public void ParrotDiesWithSoundAndTrigger () {
		Scene.New("Level3");
		Gui();
		GameObject g = new GameObject("papukaija");
		BoxCollider2D collider = g.AddComponent<BoxCollider2D>();
		AudioSource sound = g.AddComponent<AudioSource>();
		Animator animator = g.AddComponent<Animator>();
		Health_papukaija222 parrot = g.AddComponent<Health_papukaija222>();
		parrot.scoreValue = 5;
		parrot.animaatio5 = Plus5();
		PlayerLoop.RunFrame(0.5f);

		Scene.Enter(parrot, Shot(false));
		Scene.Frames(2, 0.5f);
		Assert.True(sound.isPlaying);
		// Its hp is left at its default, and one player shot is enough to kill the parrot: sound,
		// die trigger, collider off and +5 shown, with the object gone a frame later.
		Assert.True(animator.GetBool("die"));
		Assert.False(collider.enabled);
		Assert.True(parrot.animaatio5.guiTexture.enabled);
		Assert.True(parrot);
		Scene.Frames(1, 0.5f);
		Assert.False(parrot);
		Assert.Equal(5, Score());
	}

	/// <summary>
	/// Level 1 from its start to its finish, with that many hits of 5 points.
	/// </summary>
	static GUIText PlayLevel1 (int hits) {
		// LoadLevel queues every object of the old scene for removal and restarts the level clock;
		// a frame of 0 seconds removes them without moving the clock.
		Application.LoadLevel("sniffer1");
		PlayerLoop.RunFrame(0);
		Gui();
		GUIText finish = Scene.Add<GUIText>("GUI_finishtext");
		finish.enabled = false;
		Level1_unlocker goal = Scene.Add<Level1_unlocker>("goal");
		Health_papukaija enemy = Scene.Add<Health_papukaija>("papukaija");
		enemy.gameObject.AddComponent<BoxCollider2D>();
		enemy.hp = 10;
		enemy.scoreValue = 5;
		Component player = Scene.Add<BoxCollider2D>("Player");
		player.gameObject.tag = "Player";
		// This frame starts every script, so gameGUI zeroes the total before the hits; the next
		// frame handles them, 5 points each, with hp 10 keeping the enemy alive.
		PlayerLoop.RunFrame(1);
		for (int i = 0; i < hits; i++) Scene.Enter(enemy, Shot(false));
		PlayerLoop.RunFrame(1);

		// Only the object tagged "Player" finishes the level: the enemy entering the goal leaves
		// the finish text hidden.
		Scene.Enter(goal, enemy);
		Assert.False(finish.enabled);
		Scene.Enter(goal, player);
		Assert.True(finish.enabled);
		// The next scene, Level1_count, loads only in the fourth one-second frame after the
		// finish.
		Scene.Frames(3, 1);
		Assert.Equal("sniffer1", Application.loadedLevelName);
		Scene.Frames(1, 1);
		Assert.Equal("Level1_count", Application.loadedLevelName);
		return finish;
	}

	[Fact]
	public void FinishingLevel1SavesItAndKeepsTheBestScore () {
		Scene.New("sniffer1");
		PlayLevel1(3);
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.Equal(15, PlayerPrefs.GetInt("RealLevel1Score"));
		Assert.Equal(15, PlayerPrefs.GetInt("Level1HighScore"));

		// RealLevel1Score keeps the last run, 5, while Level1HighScore keeps the best, 15.
		PlayLevel1(1);
		Assert.Equal(5, PlayerPrefs.GetInt("RealLevel1Score"));
		Assert.Equal(15, PlayerPrefs.GetInt("Level1HighScore"));
	}
}
