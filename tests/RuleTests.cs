// The rules, branches and error paths the jobs rest on, through the same scenes.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Each fact reads static fields such as Pla1Health.health and AddMana1.Mana, which the Play
/// constructor resets before every fact, so no value carries over from another test.
/// </summary>
public class RuleTests : Play
{
    [Fact]
    public void AnEmptySceneNameFailsToLoadAndTheMenuStays()
    {
        SceneManager.LoadScene("Menu");
        // An empty startgame makes the scene load fail, so the click must leave Menu in place and
        // never bring up GameManager.
        Get<Menuu>("Menu").startgame = "";
        Run("click Menu vaoGame");
        Assert.NotNull(GameObject.Find("Menu"));
        Assert.Null(GameObject.Find("GameManager"));
    }

    [Fact]
    public void ChargeIsHeldAt2500()
    {
        Start();
        // The hold is long so that the charge reaches its cap, and the shot's Rigidbody2D force.x
        // must then be exactly 2500.
        Run("hold Space 200");
        Assert.Equal(2500, Get<Rigidbody2D>("Shot1").force.x);
    }

    [Fact]
    public void GroundAndObstaclesOnlyReturnTheShot()
    {
        Turn("ChoseBang", "ChoseEar");
        Run("click Shot1 Dan4n", "click Shot1 ban");
        // The shot is moved onto the target before the touch, so matching Muzzle1 afterwards
        // proves it was sent back rather than left where it started.
        GameObject.Find("Shot1").transform.position = Position("Ground");
        Run("touch Shot1 Ground");
        Assert.Equal(Position("Muzzle1"), Position("Shot1"));
        // Damage stays at 10 after each return, and the later check on Pla2Health at 200 shows
        // that neither Ground nor Earth2 hurts player 2.
        Assert.Equal(10, Get<IceBul1>("Shot1").DamageAttack);
        Run("click Shot1 Dan4n");
        GameObject.Find("Shot1").transform.position = Position("Earth2");
        Run("touch Shot1 Earth2");
        Assert.Equal(Position("Muzzle1"), Position("Shot1"));
        Assert.Equal(10, Get<IceBul1>("Shot1").DamageAttack);
        Assert.Equal(200, Pla2Health.health);
    }

    [Fact]
    public void PlayerOnesShotThroughAnEnemySkillDoesNoHarmAndNoHealing()
    {
        Turn("ChoseBang", "ChoseBang");
        // One normal hit leaves player 2 at 190 and player 1's mana at 45; the next hits, which
        // pass the enemy wall, must leave both values as they are.
        Run("click IcePanel1 ManaSkill3", "touch Shot1 Castle2", "wait 60", "click IcePanel2 skillll2");
        Assert.Equal(190, Pla2Health.health);
        Assert.Equal(45, AddMana1.Mana);
        Run("touch Shot1 IceWall2", "touch Shot1 Castle2");
        Assert.Null(GameObject.Find("IceWall2"));
        Assert.Equal(190, Pla2Health.health);
        Assert.Equal(45, AddMana1.Mana);
        Run("click IcePanel2 skillll2");
        // A new wall is raised, and the wall and castle triggers then arrive with no Update
        // between them, so the cancel must already hold when the castle is hit.
        ThroughInOneStep("Shot1", "IceWall2", "Castle2");
        Assert.Equal(190, Pla2Health.health);
    }

    [Fact]
    public void TheIceWallGrowsTo1Point5AndBreaksOnTheEnemyShotWhoseDamageStopsAt0()
    {
        Turn("ChoseBang", "ChoseBang");
        Run("click IcePanel1 skillll2", "wait 120");
        // After 120 steps the wall's y scale has to be exactly 1.5.
        Assert.Equal(1.5f, Get<Transform>("IceWall1").localScale.y);
        Run("touch Shot2 IceWall1", "touch Shot2 Castle1");
        Assert.Null(GameObject.Find("IceWall1"));
        Assert.Equal(200, Pla1Health.health);
        Run("click IcePanel1 skillll2");
        ThroughInOneStep("Shot2", "IceWall1", "Castle1");
        Assert.Equal(200, Pla1Health.health);
    }

    /// A fast shot meeting a skill and a castle in one physics step: no Update runs between the two.
    static void ThroughInOneStep(string shot, string skill, string castle)
    {
        // SendMessage calls OnTriggerEnter2D directly, back to back, so whatever state the first
        // call sets is all the second call can see.
        GameObject.Find(shot).SendMessage("OnTriggerEnter2D", Get<Collider2D>(skill));
        GameObject.Find(shot).SendMessage("OnTriggerEnter2D", Get<Collider2D>(castle));
    }

    [Fact]
    public void TheIceShardIsCancelledBySkillsAndRemovedByShields()
    {
        Turn("ChoseBang", "ChoseEar");
        // The shard meets its own side's IceWall1 before Castle2; its Dam must then be 0, and
        // player 2 stays at 200.
        Run("click IcePanel1 skillll1", "click IcePanel1 skillll2", "touch IceShard1 IceWall1", "touch IceShard1 Castle2");
        Assert.Equal(0, Get<ice1Skill1lllll>("IceShard1").Dam);
        Assert.Equal(200, Pla2Health.health);
        // Touching player 2's Earth2 shield destroys the shard outright.
        Run("touch IceShard1 Earth2");
        Assert.Null(GameObject.Find("IceShard1"));
    }

    [Fact]
    public void TheEarthShieldGrowsAfterChhAndShrinksWhenHit()
    {
        Turn("ChoseEar", "ChoseBang");
        Run("click Earth1 chh", "wait 120");
        Assert.Equal(new Vector3(1.3f, 1.3f, 1), Get<Transform>("Earth1").localScale);
        Run("touch Shot2 Earth1");
        // One hit shrinks the shield from 1.3 to 0.34 by 0.2, and the shot goes back to Muzzle2.
        Assert.Equal(new Vector3(0.34f, 0.2f, 1), Get<Transform>("Earth1").localScale);
        Assert.Equal(Position("Muzzle2"), Position("Shot2"));
    }

    [Fact]
    public void TheMovingObstacleReachesOneOfItsPointsAndBreaksOnTheEnemyShot()
    {
        Turn("ChoseEar", "ChoseBang");
        Run("click EarthPanel1 ch1", "wait 60");
        var obstacle = Get<MocSkill1>("Obstacle1");
        // cur must be one of the points in mi, and the obstacle stands at that point's x and y
        // with z fixed at 5.
        Assert.Contains(obstacle.cur, obstacle.mi);
        Assert.Equal(new Vector3(obstacle.cur.position.x, obstacle.cur.position.y, 5), Position("Obstacle1"));
        Run("touch Shot2 Obstacle1");
        Assert.Null(GameObject.Find("Obstacle1"));
    }

    [Fact]
    public void TheHealAddsAbout1HealthASecondFor50Seconds()
    {
        Turn("ChoseBang", "ChoseBang");
        Run("click Shot2 Dan4n", "touch Shot2 Castle1", "click IcePanel1 Skillll3", "wait 599");
        // The 0.1 tolerance allows for health building up in fractions; Heal1 must still exist
        // after 599+2397 steps, be gone five steps later, and leave health at 200.
        Assert.Equal(170, Pla1Health.health, 0.1);
        Run("wait 2397");
        Assert.NotNull(GameObject.Find("Heal1"));
        Run("wait 5");
        Assert.Null(GameObject.Find("Heal1"));
        Assert.Equal(200, Pla1Health.health);
    }

    [Fact]
    public void FireAndEarthPanelsHaveTheirOwnThresholdsAndSkills()
    {
        Turn("ChoseLua", "ChoseBang");
        Run("click FirePanel1 ManaSkill1", "click FirePanel1 ManaSkill1", "click Shot2 Dan4n", "touch Shot2 Castle1");
        // Two ManaSkill1 clicks and one hit on Castle1 leave b3 hidden while ba3 and b2 are shown.
        Assert.False(Active("FirePanel1.b3"));
        Assert.True(Active("FirePanel1.ba3") && Active("FirePanel1.b2"));
        Run("click FirePanel1 LuaSkill1", "click FirePanel1 ski2ll");
        Assert.Equal(175, Pla1Health.health);
        Assert.Equal("Daa", GameObject.Find("FireShard1").tag);
        Assert.True(Active("FirePanel1"));

        // Turn calls Start again and reloads the scenes, but the constructor does not run again,
        // so static health and mana carry over into this half of the fact.
        Turn("ChoseEar", "ChoseBang");
        Run("click EarthPanel1 ManaSkill3");
        Assert.True(Active("EarthPanel1.b2") && Active("EarthPanel1.b3"));
        // A second ManaSkill3 click hides b2 and b3 again while b1 stays shown.
        Run("click EarthPanel1 ManaSkill3");
        Assert.False(Active("EarthPanel1.b2") || Active("EarthPanel1.b3"));
        Assert.True(Active("EarthPanel1.b1"));
    }

    [Fact]
    public void PickupsAddHealthAndManaHeldAtTheMaximum()
    {
        Turn("ChoseBang", "ChoseBang");
        // Both pickups are taken with health already at 200, so health must not rise above it.
        Run("touch Shot1 TangMau", "click IcePanel1 ManaSkill3", "touch Shot1 TangMana");
        Assert.Equal(200, Pla1Health.health);
        Assert.Equal(50, AddMana1.Mana);
        Run("click Shot2 Dan4n", "touch Shot2 Castle1", "wait 300", "touch Shot1 TangMau", "touch Shot2 TangMana");
        // After the hit and 300 steps, the health pickup leaves player 1 at 180 and player 2's
        // mana at 100.
        Assert.Equal(180, Pla1Health.health);
        Assert.Equal(100, AddMana2.Mana);
    }

    [Fact]
    public void BetweenHealth30And50TheCastleKeepsItsSprite()
    {
        Start();
        // Five Dan4n clicks before one hit take player 2 from 200 to 40, yet Castle2Look1 still
        // shows; the next hit switches the castle to Castle2Look4.
        Run(Enumerable.Repeat("click Shot1 Dan4n", 5).Append("touch Shot1 Castle2").ToArray());
        Assert.Equal(40, Pla2Health.health);
        Assert.True(Active("Castle2Look1"));
        Run("touch Shot1 Castle2");
        Assert.True(Active("Castle2Look4"));
        Assert.False(Active("Castle2Look1"));
    }
}
