/*
 * Tests single scripts in isolation: the shield pickup, two scripts that reset saved progress, and
 * several scripts that turn a transform toward or away from a point. Each test drives its script
 * through frames of the engine loop. Every test starts with Scene.New, which clears saved prefs
 * and input, so no state leaks between tests. Rotations are compared as quaternion parts to three
 * decimals.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class PickupAndTurnTests {

	[Fact]
	public void ShieldPickupGivesTheShieldToThePlayerOnly () {
		Scene.New("sniffer1");
		GameObject plus5 = new GameObject("plus5");
		GUITexture plus5Texture = plus5.AddComponent<GUITexture>();
		plus5Texture.enabled = false;
		plus5.AddComponent<Animation>();
		AudioSource sound = plus5.AddComponent<AudioSource>();
		GameObject g = new GameObject("pickup");
		SpriteRenderer sprite = g.AddComponent<SpriteRenderer>();
		BoxCollider2D collider = g.AddComponent<BoxCollider2D>();
		lisaSuoja pickup = g.AddComponent<lisaSuoja>();
		pickup.animaatio5 = plus5;
		Component enemy = Scene.Add<BoxCollider2D>("enemy");
		Component player = Scene.Add<BoxCollider2D>("Player");
		player.gameObject.tag = "Player";

		// An enemy collider entering must leave the pickup collider on and the shield pref at its
		// default of 0.
		Scene.Enter(pickup, enemy);
		Assert.True(collider.enabled);
		Assert.Equal(0f, PlayerPrefs.GetFloat("NykSuojaPref"));

		// Only the object tagged Player triggers the pickup: it shows and animates the plus5
		// notice, plays its sound, hides and disables itself, and sets the shield pref to 3.
		Scene.Enter(pickup, player);
		Assert.True(plus5Texture.enabled);
		Assert.True(plus5.animation.IsPlaying("plus5"));
		Assert.True(sound.isPlaying);
		Assert.False(sprite.enabled);
		Assert.False(collider.enabled);
		Assert.Equal(3.0f, PlayerPrefs.GetFloat("NykSuojaPref"));
		// Two frames of 0.5 s (1 s in all) leave the pickup alive; a third frame (1.5 s) hides the
		// notice and destroys the pickup.
		Scene.Frames(2, 0.5f);
		Assert.True(pickup);
		Scene.Frames(1, 0.5f);
		Assert.False(plus5Texture.enabled);
		Assert.False(pickup);
	}

	[Fact]
	public void SavedStateScriptsLockWorld2AndEraseEverything () {
		Scene.New("MenuWorld");
		// A nonzero SavedLevelStartW2 lets the test see lockWorld2 reset it to 0 within one frame.
		PlayerPrefs.SetInt("SavedLevelStartW2", 100);
		Scene.Add<lockWorld2>("lock");
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevelStartW2"));

		PlayerPrefs.SetInt("Level1HighScore", 40);
		PlayerPrefs.SetFloat("NykSuojaPref", 3);
		Scene.Add<DeleteAllPrefs>("delete");
		PlayerLoop.RunFrame(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("Level1HighScore"));
		Assert.Equal(0f, PlayerPrefs.GetFloat("NykSuojaPref"));
	}

	/// <summary>
	/// Takes only y, z and w, since x is expected to stay 0 in every case here.
	/// </summary>
	static void AssertRotation (float y, float z, float w, Transform t) {
		Assert.Equal(0, t.rotation.x, 3);
		Assert.Equal(y, t.rotation.y, 3);
		Assert.Equal(z, t.rotation.z, 3);
		Assert.Equal(w, t.rotation.w, 3);
	}

	[Fact]
	public void CameraFollowsItsTarget () {
		Scene.New("sniffer1");
		CameraLookAt camera = Scene.Add<CameraLookAt>("camera");
		camera.target = new GameObject("target").transform;
		camera.target.position = new Vector3(0, 0, 5);
		PlayerLoop.RunFrame(0.1f);
		// A target straight ahead on +z gives the identity rotation. Moving it to +x turns the
		// camera 90° about y, whose quaternion is (0, sin 45°, 0, cos 45°) ≈ (0, 0.7071, 0,
		// 0.7071).
		AssertRotation(0, 0, 1, camera.transform);
		camera.target.position = new Vector3(5, 0, 0);
		PlayerLoop.RunFrame(0.1f);
		AssertRotation(0.7071f, 0, 0.7071f, camera.transform);
	}

	[Fact]
	public void FacePlayerTurnsAwayFromThePlayerAboutTheVerticalAxis () {
		Scene.New("sniffer1");
		new GameObject("Player").transform.position = new Vector3(3, 4, 0);
		FacePlayer face = Scene.Add<FacePlayer>("face");
		PlayerLoop.RunFrame(0.1f);
		// With the player on the +x side at (3, 4, 0), the face turns -90° about y, so its forward
		// points to -x, away from the player horizontally.
		AssertRotation(-0.7071f, 0, 0.7071f, face.transform);
	}

	[Fact]
	public void PlayerScriptMovesByTheAxesAndTurnsByTheArrows () {
		Scene.New("sniffer1");
		GameObject g = new GameObject("ship");
		Rigidbody2D body = g.AddComponent<Rigidbody2D>();
		FacePlayer.PlayerScript ship = g.AddComponent<FacePlayer.PlayerScript>();
		ship.target = new GameObject("target").transform;
		ship.target.position = new Vector3(-5, 0, 0);
		Input.axes["Horizontal"] = 1;
		Input.axes["Vertical"] = -0.5f;
		Input.keys.Add(KeyCode.DownArrow);
		// Axes of 1 and -0.5 give a velocity of (50, -25). Holding DownArrow for two 0.02 s frames
		// turns the ship about z to z -0.2924, w 0.9563, which is about -34°.
		Scene.Frames(2, 0.02f);
		Assert.Equal(50, body.velocity.x);
		Assert.Equal(-25, body.velocity.y);
		AssertRotation(0, -0.2924f, 0.9563f, ship.transform);

		Input.keys.Clear();
		Input.keys.Add(KeyCode.UpArrow);
		Scene.Frames(1, 0.02f);
		// UpArrow replaces that turn with a -90° turn about y, facing -x where the target sits at
		// (-5, 0, 0).
		AssertRotation(-0.7071f, 0, 0.7071f, ship.transform);
	}

	[Fact]
	public void CaptureNormalsDrawsOneFullScreenQuadAPassWithOneMaterial () {
		Scene.New("sniffer1");
		CaptureNormals capture = Scene.Add<CaptureNormals>("camera");
		// Expected log of one frame: a quad over the unit square at depth 0.1, each corner paired
		// with the matching uv corner.
		string quad = "GL QUADS: (0, 0, 0.1) uv (0, 0) (1, 0, 0.1) uv (1, 0) (1, 1, 0.1) uv (1, 1) (0, 1, 0.1) uv (0, 1)";
		Assert.Equal(quad, Scene.Frames(1, 0.1f).Trim());
		// Reads the private mat field by reflection, to check that the second frame reuses the
		// first frame's material rather than a new one.
		FieldInfo mat = typeof(CaptureNormals).GetField("mat", BindingFlags.Instance | BindingFlags.NonPublic);
		object first = mat.GetValue(capture);
		Assert.Equal(quad, Scene.Frames(1, 0.1f).Trim());
		Assert.Same(first, mat.GetValue(capture));
	}
}
