// One test for each job of the game, numbered as in the jobs' table, through the scenes the example builds.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test plays the game through the scenes the example builds, using Run, Output, Start, Turn,
/// Active, Position and Get from the Play base class, and checks the outcome against values set in
/// Scenes.cs. Most tests trace numbers end to end: damage from the shot's base 10 plus ammo bonuses
/// of 0, 7, 15 or 30, health out of 200, mana out of 100, skill costs per panel, and timings
/// counted in 1/60-second frames. Because SceneManager.LoadScene clears Engine.live, each test
/// starts with a fresh scene.
/// </summary>
public class JobTests : Play
{
    [Fact]
    public void Job01_MenuStartsTheGameQuitsAndOpensTheStorePage()
    {
        SceneManager.LoadScene("Menu");
        Assert.Contains("https://play.google.com/store/apps/details?id=com.example.Castle", Output("click Menu Block"));
        Run("click Menu vaoGame");
        // vaoGame has loaded the Game scene, because GameManager exists only in that scene.
        Assert.NotNull(GameObject.Find("GameManager"));
        SceneManager.LoadScene("Menu");
        // Application.Quit in the stub sets Engine.quit, which also ends Program.Main's loop.
        Run("click Menu QuitGame");
        Assert.True(Engine.quit);
    }

    [Fact]
    public void Job02_EscapeQuits()
    {
        Start();
        Run("hold Escape 1");
        Assert.True(Engine.quit);
    }

    [Fact]
    public void Job03_OneTopBannerIsRequestedForTheAdUnit()
    {
        SceneManager.LoadScene("Menu");
        // Two frames give exactly one line, because Engine.Frame calls Start only once for each
        // script.
        var line = Assert.Single(Output("wait 2").Split('\n', StringSplitOptions.RemoveEmptyEntries));
        Assert.Contains("Banner banner at Top for ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", line);
    }

    [Fact]
    public void Job04_TheScreenIsFixedAt5To3()
    {
        SceneManager.LoadScene("Menu");
        Run("wait 1");
        // The stub camera starts at 16/9, so this value can only come from a script on the Menu
        // camera; 800/480 is 5:3, about 1.667.
        Assert.Equal(800f / 480, Camera.main.aspect);
    }

    [Fact]
    public void Job05_EachPlayerPicksAnElement()
    {
        Start();
        Run("click Picker1 ChoseBang");
        Assert.True(Active("Ice1") && Active("IceCannon1") && Active("IceTower1"));
        Assert.False(Active("Fire1") || Active("Earth1") || Active("Picker1"));
        Assert.True(Active("Picker2"));
        Run("click Picker2 ChoseEar");
        Assert.True(Active("Earth2") && Active("EarthCannon2") && Active("EarthTower2"));
        Assert.False(Active("Ice2") || Active("Picker2"));
    }

    [Fact]
    public void Job06_ATurnPansToThePlayerAndShowsTheUnitsOfItsElement()
    {
        Turn("ChoseLua", "ChoseBang");
        Assert.False(Active("TurnPanel"));
        // -20 is Point1's x, which Scenes.Game wires in as MoveCamera.check1.
        Assert.Equal(-20, Position("Camera").x);
        Assert.True(Active("FirePanel1"));
        Assert.False(Active("IcePanel1") || Active("EarthPanel1") || Active("IcePanel2"));
        Run("click GameManager player2Turn", "wait 60");
        Assert.Equal(20, Position("Camera").x);
        Assert.True(Active("IcePanel2"));
    }

    [Fact]
    public void Job07_TheCameraZoomsInOnASideAndOutWhileAShotFlies()
    {
        Start();
        Run("click GameManager Player1Turn", "wait 60");
        Assert.Equal(-20, Position("Camera").x);
        // 36 is the zoomed-out size, set as MoveCamera.camerasize in Scenes.Game; 7.6 is the
        // close-up size.
        Assert.Equal(7.6f, Camera.main.orthographicSize);
        Run("click Shot1 ban", "wait 60");
        Assert.Equal(0, Position("Camera").x);
        Assert.Equal(36, Camera.main.orthographicSize);
        Run("touch Shot1 Castle2", "wait 60");
        Assert.Equal(20, Position("Camera").x);
        Assert.Equal(7.6f, Camera.main.orthographicSize);
    }

    [Fact]
    public void Job08_TheCannonSweepsBetween20And60Degrees()
    {
        Start();
        Run("hold A 90");
        Assert.Equal(30, Get<Transform>("Cannon1").eulerAngles.z, 0.5);
        // The cannon's z field holds the same angle in radians: 30 × π/180 ≈ 0.5236.
        Assert.Equal(30 * Mathf.Deg2Rad, Get<canonIcee1>("Cannon1").z, 0.01);
        Run("click Cannon2 LayGoc", "wait 29", "click Cannon2 Thoi", "wait 10");
        Assert.Equal(40, Get<Transform>("Cannon2").eulerAngles.z, 0.5);
        Assert.Equal(30, Get<Transform>("Cannon1").eulerAngles.z, 0.5);
        Run("hold A 150");
        Assert.Equal(40, Get<Transform>("Cannon1").eulerAngles.z, 0.5);
        Assert.Equal(-20, Get<canonIcee1>("Cannon1").angle);
    }

    [Fact]
    public void Job09_ChargedShotsFireAlongTheCannon()
    {
        Start();
        Run("hold A 90", "hold Space 60", "wait 1");
        var force1 = Get<Rigidbody2D>("Shot1").force;
        var force2 = Get<Rigidbody2D>("Shot2").force;
        // The force has magnitude 1800 at 30 degrees: x = 1800·cos 30° ≈ 1558.8 and y = 1800·sin
        // 30° = 900. Shot2 mirrors x because player 2 faces the other way.
        Assert.Equal(1800 * MathF.Cos(MathF.PI / 6), force1.x, 1);
        Assert.Equal(900, force1.y, 1);
        Assert.Equal(-force1.x, force2.x, 1);
        Assert.Equal(force1.y, force2.y, 1);
        Assert.False(Active("Notice1") || Active("Notice2"));
        Assert.True(MoveCamera.centreView);
    }

    [Fact]
    public void Job10_AHitHurtsTheEnemyCastleAndGivesManaAndTheTurn()
    {
        Turn("ChoseBang", "ChoseBang");
        Run("click IcePanel1 ManaSkill3", "click Shot1 Dan4n", "click Shot1 ban");
        // The shot is moved onto the castle before the touch, so position-based checks see a real
        // hit.
        GameObject.Find("Shot1").transform.position = Position("Castle2");
        Run("touch Shot1 Castle2");
        // 200 − 40 = 160, where 40 is the base 10 plus Dan4n's bonus of 30.
        Assert.Equal(160, Pla2Health.health);
        // ManaSkill3 spent 60 of 100 (see Job14), so ending at 60 means the hit gave back 20.
        Assert.Equal(60, AddMana1.Mana);
        Assert.Equal(10, Get<IceBul1>("Shot1").DamageAttack);
        Assert.Equal(Position("Muzzle1"), Position("Shot1"));
        Assert.True(Get<MoveCamera>("Camera").turn2);
    }

    [Fact]
    public void Job11_AmmoAddsDamageAndCountsDown()
    {
        Start();
        Run("click Shot1 Dan3n", "click Ammo1_3 TruDan");
        // 10 + 15 from Dan3n; the third ammo slot's count of 3 drops to 2.
        Assert.Equal(25, Get<IceBul1>("Shot1").DamageAttack);
        Assert.Equal("Amount: 2\nDamage: 15", Get<Text>("Ammo1_3").text);
        Run("click Ammo1_4 TruDan");
        // The fourth slot starts with 1 round, so one TruDan empties it and swaps the button for
        // its greyed twin.
        Assert.False(Active("Ammo1_4"));
        Assert.True(Active("Ammo1_4Empty"));
    }

    [Fact]
    public void Job12_APowerUpBoostsTheShotAndComesBackAfter4Seconds()
    {
        Start();
        Run("touch Shot1 TangDa");
        // The power-up adds 50 to the base damage of 10.
        Assert.Equal(60, Get<IceBul1>("Shot1").DamageAttack);
        Assert.False(Active("TangDa"));
        Run("wait 238");
        // The touch ran 1 frame, so 239 frames have passed; 4 s is 240 frames at 1/60 s.
        Assert.False(Active("TangDa"));
        Run("wait 3");
        Assert.True(Active("TangDa"));
    }

    [Fact]
    public void Job13_HealthDrivesTheSliderTheCastleAndTheWinScreen()
    {
        Start();
        Assert.Equal(200, Get<Slider>("Health1").value);
        Assert.True(Active("Castle1Look1"));
        Run("click Shot2 Dan4n", "click Shot2 Dan4n", "touch Shot2 Castle1");
        // Two Dan4n clicks stack: 10 + 30 + 30 = 70, and 200 − 70 = 130.
        Assert.Equal(130, Get<Slider>("Health1").value);
        Assert.True(Active("Castle1Look2"));
        Assert.False(Active("Castle1Look1"));
        Run(Enumerable.Repeat("click Shot2 Dan4n", 5).Append("touch Shot2 Castle1").ToArray());
        // Five more bonuses make 160, which is more than the 130 left, so health stops at 0 rather
        // than going negative.
        Assert.Equal(0, Pla1Health.health);
        Assert.True(Pla1Health.isDeath);
        // Side wires player 1's health to Win2, the other side's win screen.
        Assert.True(Active("Win2") && Active("Castle1Look4"));
        Assert.False(Active("Win1"));
    }

    [Fact]
    public void Job14_SkillCostsSpendManaDownTo0()
    {
        Turn("ChoseBang", "ChoseBang");
        Assert.Equal(100, Get<Slider>("Mana1").value);
        Run("click IcePanel1 ManaSkill3");
        Assert.Equal(40, Get<Slider>("Mana1").value);
        Run("click IcePanel1 ManaSkill3");
        // The second charge of 60 would take 40 to −20, but mana stops at 0.
        Assert.Equal(0, AddMana1.Mana);
        Assert.Equal(0, Get<Slider>("Mana1").value);
    }

    [Fact]
    public void Job15_SkillButtonsFollowManaAndIceSkillsSpawnThenHideThePanel()
    {
        Turn("ChoseBang", "ChoseLua");
        Assert.True(Active("IcePanel1.b3") && Active("IcePanel1.b1"));
        Assert.False(Active("IcePanel1.ba3"));
        Run("click IcePanel1 ManaSkill2");
        // Ice costs are 20, 40 and 60: after spending 40, the 60 left still covers skill 3.
        Assert.True(Active("IcePanel1.b3"));
        Run("click IcePanel1 ManaSkill1");
        // After another 20, only 40 is left, which is below skill 3's 60 but still enough for
        // skill 2.
        Assert.False(Active("IcePanel1.b3"));
        Assert.True(Active("IcePanel1.ba3") && Active("IcePanel1.b2"));
        // Once the camera leaves player 1's side the turn no longer shows the panel again.
        Run("click Shot1 ban", "click IcePanel1 skillll1");
        // The shard is an Instantiate copy; the prefab is out of Engine.live, so Find returns only
        // the copy.
        Assert.Equal(Position("Spawn1a"), Position("IceShard1"));
        Assert.False(Active("IcePanel1"));
        Assert.True(Active("Da1"));
    }

    [Fact]
    public void Job16_TheIceShardHurtsTheCastleItTouchesAndGoesAfter4Seconds()
    {
        Turn("ChoseBang", "ChoseBang");
        Run("click IcePanel1 skillll1", "touch IceShard1 Castle2");
        // The shard's damage a is 20: 200 − 20 = 180.
        Assert.Equal(180, Pla2Health.health);
        Run("wait 237");
        // The click and the touch ran 1 frame each, so 239 frames have passed; after 242 the shard
        // is gone.
        Assert.NotNull(GameObject.Find("IceShard1"));
        Run("wait 3");
        Assert.Null(GameObject.Find("IceShard1"));
    }

    [Fact]
    public void Job17_ThePanelHidesAfter4Or2Seconds()
    {
        Start();
        Run("wait 100", "click Tip Moc", "wait 200");
        Assert.True(Active("Tip"));
        Run("click Tip BangHoa", "wait 117");
        Assert.True(Active("Tip"));
        Run("wait 3");
        // BangHoa's timer ends at 120 frames (2 s): 118 frames have run at the previous check, and
        // 121 now.
        Assert.False(Active("Tip"));
    }

    [Fact]
    public void Job18_TheWinScreenAndPauseLoadTheMenuOrAFreshMatch()
    {
        Start();
        Pla2Health.HurtPlayer(200);
        AddMana1.ExceptMn(50);
        Run("wait 1", "click Win1 Plag");
        Assert.False(Active("Win1"));
        // Plag reloads Game, and the static health and mana start again at their maximums.
        Assert.Equal(200, Pla2Health.health);
        Assert.Equal(100, AddMana1.Mana);
        Pla1Health.HurtPlayer(200);
        Run("wait 1", "click Win2 Menuuu");
        Assert.NotNull(GameObject.Find("Menu"));
        Start();
        Run("click Pause returnMain");
        Assert.NotNull(GameObject.Find("Menu"));
        // returnMain loads Menu, and LoadScene removed every Game object.
        Assert.Null(GameObject.Find("GameManager"));
    }
}
