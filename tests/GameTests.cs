using System.Linq;
using RAIN.Core;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The real scripts on the engine stand-in, in the scenes that the example builds.
public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every test. Reset clears the
	/// prefs, log, clock, time scale and quit state, but not the scene, which Engine.Load clears.
	/// </summary>
	public GameTests()
	{
		Engine.Reset();
		Engine.build = Scenes.Build;
	}

	static void Load(int level)
	{
		Engine.Load(level);
		// One frame after the build runs each new script's Start and then Update and OnGUI, so
		// GUI.drawn holds the scene's first pass.
		Engine.Frame();
	}

	// Clicks the button drawn with this text (or style name) in the last pass, then runs one more
	// frame, so GUI.drawn shows what the click did.
	static void Click(string text)
	{
		// Button entries read like "[3] Sound On", so exactly one entry must end with the text;
		// Single throws on none or on several.
		string button = GUI.drawn.Single(d => d.StartsWith("[") && d.EndsWith("] " + text));
		// The number between the brackets becomes GUI.click, so GUI.Button returns true for that
		// button in this frame only. A LoadLevel it causes takes effect at the end of the frame,
		// so the next frame is the new scene's first.
		Engine.Frame(click: int.Parse(button.Substring(1, button.IndexOf(']') - 1)));
		Engine.Frame();
	}

	static void Run(float seconds)
	{
		// The loop runs while i is below seconds / step, so a fractional count rounds up: 0.35 s
		// gives 18 frames and 1 s gives 50.
		for (int i = 0; i < seconds / Engine.step; i++)
		{
			Engine.Frame();
		}
	}

	static int Ads { get { return GameObject.Find("Interstitial").GetComponent<AdmobVNTIS_Interstitial>().shown; } }
	static bool Live(string name) { return GameObject.Find(name) != null; }

	[Fact]
	public void MenuAwakeMakesSoundAndMusicPrefsTrueOrFalse()
	{
		PlayerPrefs.SetString("SoundOn", "odd");
		PlayerPrefs.SetString("MusicOn", "False");
		Load(0);
		Assert.Equal("True", PlayerPrefs.GetString("SoundOn"));
		Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
	}

	[Fact]
	public void MenuSoundAndMusicButtonsFlipTheirPrefs()
	{
		Load(0);
		Assert.Equal(2, Ads);
		Click("Sound On");
		Assert.Equal("False", PlayerPrefs.GetString("SoundOn"));
		Assert.Equal(3, Ads);
		Click("Sound Off");
		Assert.Equal("True", PlayerPrefs.GetString("SoundOn"));
		Assert.Contains("[2] Sound On", GUI.drawn);
		Assert.Equal(3, Ads);
		AudioSource music = GameObject.Find("Menu").GetComponent<AudioSource>();
		Click("Music On");
		Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
		Assert.True(music.mute);
		Click("Music Off");
		Assert.False(music.mute);
	}

	[Fact]
	public void MenuNewGameAndEarnOnline()
	{
		Load(0);
		Click(" Earn Online ");
		Assert.Equal("", Application.url);
		Assert.Equal(3, Ads);
		Click("New Game");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void MenuEscapeAsksToQuit()
	{
		PlayerPrefs.SetString("MusicOn", "False");
		Load(0);
		Engine.Frame(escape: true);
		Assert.True(GameObject.Find("Menu").GetComponent<AudioSource>().mute);
		Assert.Contains("draw EscapeBGText", GUI.drawn);
		Assert.DoesNotContain("[1] New Game", GUI.drawn);
		Assert.Equal(0, Time.timeScale);
		Click("No");
		Assert.Contains("[1] New Game", GUI.drawn);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Application.quit);
		Engine.Frame(escape: true);
		Click("Yes");
		Assert.True(Application.quit);
	}

	[Fact]
	public void MissionSelectionShowsOneAdAndTheLocks()
	{
		PlayerPrefs.SetInt("L3", 1);
		PlayerPrefs.SetString("MusicOn", "False");
		Load(1);
		Run(0.1f);
		Assert.Equal(1, Ads);
		Assert.Contains("draw lock2Text", GUI.drawn);
		Assert.Contains("draw unlocked3Tex", GUI.drawn);
		Assert.True(GameObject.Find("Missions").GetComponent<AudioSource>().mute);
		Click("Mission 3");
		Assert.Equal(3, PlayerPrefs.GetInt("mission"));
		Assert.Contains("draw panel3Text", GUI.drawn);
		Assert.Contains(GUI.drawn, d => d.StartsWith("label In This mission You have to kill 12 enemies \nincluding two enemy tanks"));
	}

	[Fact]
	public void StartMissionLoadsOnlyAnUnlockedMission()
	{
		Load(1);
		Click("Start Mission");
		Assert.Equal(1, Application.loadedLevel);
		Click("Mission 2");
		Click("Start Mission");
		Assert.Equal(1, Application.loadedLevel);
		PlayerPrefs.SetInt("L2", 1);
		Click("Start Mission");
		Assert.Equal(3, Application.loadedLevel);
		Load(1);
		Click("Mission 1");
		Click("Start Mission");
		Assert.Equal(2, Application.loadedLevel);
		Load(1);
		Click("Back Menu");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void LevelSelectionLoadsUnlockedLevels()
	{
		PlayerPrefs.SetInt("L4", 1);
		PlayerPrefs.SetString("MusicOn", "False");
		Load(Scenes.Levels);
		Assert.False(GameObject.Find("Levels").GetComponent<AudioSource>().enabled);
		Assert.Contains("draw lockTex2", GUI.drawn);
		Assert.Contains("draw lockTex6", GUI.drawn);
		Assert.DoesNotContain("draw lockTex4", GUI.drawn);
		Click("GL4Tex");
		Assert.Equal(5, Application.loadedLevel);
		foreach (string button in new[] { "nextText", "GL1Tex", "menuTex" })
		{
			Load(Scenes.Levels);
			Click(button);
			Assert.Equal(button == "menuTex" ? 0 : 2, Application.loadedLevel);
		}
		PlayerPrefs.SetInt("L6", 1);
		Load(Scenes.Levels);
		Engine.Frame();
		Assert.Equal(Scenes.Levels, Application.loadedLevel);
		Click("GL6Tex");
		Assert.Equal(7, Application.loadedLevel);
	}

	[Fact]
	public void TankExplodesOnTheThirdBullet()
	{
		Load(2);
		GameObject tank = GameObject.Find("Tank");
		Engine.Collide(tank, "Bullet");
		Engine.Collide(tank, "Bullet");
		Engine.Collide(tank, "Player");
		Engine.Frame();
		Assert.False(Live("Explosion(Clone)"));
		Engine.Collide(tank, "Bullet");
		Engine.Frame();
		Assert.True(Live("Explosion(Clone)"));
		Assert.True(tank.rigidbody.useGravity);
		Run(0.35f);
		Assert.True(Live("Tank"));
		Assert.Equal(1, Engine.scene.Count(g => g.name == "Explosion(Clone)"));
		Run(0.1f);
		Assert.False(Live("Tank"));
		Assert.False(Live("point1"));
	}

	[Fact]
	public void TankFiresAfterTwoKills()
	{
		Load(2);
		GameObject.Find("Enemy1").SendMessage("GotHit");
		Run(1);
		Assert.False(Live("TankBullet(Clone)"));
		GameObject.Find("Enemy2").SendMessage("GotHit");
		Engine.Frame();
		Assert.True(GameObject.Find("point1").GetComponent<tankShoot>().Tankfire);
		Assert.Equal(40, GameObject.Find("TankBullet(Clone)").rigidbody.velocity.z);
		Run(0.9f);
		// With tankShoot's default interval of 0.5 s, 0.9 s of frames after the first shot adds
		// one more shot, giving two clones.
		Assert.Equal(2, Engine.scene.Count(g => g.name == "TankBullet(Clone)"));
		Run(1);
		Assert.Equal(2, Engine.scene.Count(g => g.name == "TankBullet(Clone)"));
	}

	[Fact]
	public void EnemyHitIsOneKillAndGoesAfterAWhile()
	{
		Load(2);
		GameObject enemy = GameObject.Find("Enemy1");
		enemy.SendMessage("GotHit");
		enemy.SendMessage("GotHit");
		Assert.True(enemy.GetComponent<AIRig>().AI.WorkingMemory.GetItem<bool>("Hit"));
		Assert.True(enemy.rigidbody.isKinematic);
		Assert.False(enemy.rigidbody.useGravity);
		Assert.Equal(1, GameObject.Find("GameMaster").GetComponent<GameMaster>().killed);
		Run(2.3f);
		Assert.True(Live("Enemy1"));
		Run(0.2f);
		Assert.False(Live("Enemy1"));
	}

	[Fact]
	public void TankBulletLastsOneSecond()
	{
		Load(2);
		GameObject.Find("point1").GetComponent<tankShoot>().Tankfire = true;
		Engine.Frame();
		GameObject bullet = GameObject.Find("TankBullet(Clone)");
		Engine.Collide(bullet, "Player");
		Assert.Contains("Player health decreasing", Debug.log);
		Run(0.95f);
		Assert.Contains(bullet, Engine.scene);
		Run(0.1f);
		Assert.DoesNotContain(bullet, Engine.scene);
	}

	[Fact]
	public void KillsCompleteAMissionAndUnlockTheNext()
	{
		// Scene 2 is mission 1 for GameMaster, whose target is kills[0] = 10. Nine hits leave L2
		// at 0, and the tenth sets it to 1 on the next Update.
		Load(2);
		for (int i = 1; i <= 9; i++)
		{
			GameObject.Find("Enemy" + i).SendMessage("GotHit");
		}
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("L2"));
		GameObject.Find("Enemy10").SendMessage("GotHit");
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("L2"));
		// Clearing here lets Assert.Empty below see only what the scene 9 run writes.
		PlayerPrefs.all.Clear();
		// Scene 9 gives mission 8, outside the 1 to 7 range that GameMaster checks, so even 14
		// kills write no key.
		Load(9);
		for (int i = 1; i <= 14; i++)
		{
			GameObject.Find("Enemy" + i).SendMessage("GotHit");
		}
		Engine.Frame();
		Assert.Empty(PlayerPrefs.all);
	}
}
