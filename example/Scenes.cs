// The Menu and Game scenes, built in code the way the scene files would hold them: the objects, their
// tags, the Inspector values and the references the scripts need. Object names are what the commands use.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    static readonly string[] elements = { "Ice", "Fire", "Earth" };

    /// Each player's version of the scripts, in the order Side uses them.
    static readonly Type[][] scripts =
    {
        new[] { typeof(chose1), typeof(canonIcee1), typeof(IceBul1), typeof(Pla1Health), typeof(AddMana1), typeof(buildinggg), typeof(Mag_ban), typeof(Mag_lua), typeof(mag_moc), typeof(TruMana1), typeof(iceskil2llll), typeof(Bang_Mau3_1), typeof(MocSkill1), typeof(Moc3Skill) },
        new[] { typeof(chose2), typeof(canon2Ice), typeof(iceBulid2), typeof(Pla2Health), typeof(AddMana2), typeof(buildingn), typeof(Magic_Ban), typeof(Magic_lua), typeof(magic_moc), typeof(TruMan2), typeof(iceSkill2_ll), typeof(Bang_mau3_2), typeof(MocSkill1_mbn), typeof(Moc3Skill_1) },
    };

    public static void Register()
    {
        SceneManager.scenes["Menu"] = Menu;
        SceneManager.scenes["Game"] = Game;
    }

    static GameObject Make(string name, string tag = "Untagged", bool active = true, float x = 0, float y = 0)
    {
        var gameObject = new GameObject(name) { tag = tag };
        gameObject.SetActive(active);
        gameObject.transform.position = new Vector3(x, y, 0);
        return gameObject;
    }

    /// An object that shots and skills touch.
    static GameObject Solid(string name, string tag, float x = 0, float y = 0)
    {
        var gameObject = Make(name, tag, true, x, y);
        gameObject.AddComponent<Collider2D>();
        return gameObject;
    }

    /// A prefab: kept out of the scene until Instantiate puts a copy in.
    static GameObject Prefab(string name, string tag)
    {
        var prefab = Solid(name, tag);
        Engine.live.Remove(prefab);
        return prefab;
    }

    static void Menu()
    {
        var menu = Make("Menu");
        menu.AddComponent<Menuu>().startgame = "Game";
        menu.AddComponent<OUTGame>();
        menu.AddComponent<Admana>();
        var camera = Make("Camera");
        camera.AddComponent<Camera>();
        camera.AddComponent<cameraScale>();
    }

    static void Game()
    {
        // The camera is made before the shots, so that it reads a shot's return flag in the frame
        // after the hit, before the shot clears it.
        var camera = Make("Camera");
        camera.AddComponent<Camera>();
        camera.AddComponent<cameraScale>();
        var view = camera.AddComponent<MoveCamera>();
        view.camerasize = 36;
        view.check1 = Make("Point1", x: -20).transform;
        view.check2 = Make("Point2", x: 20).transform;
        view.midd = Make("Centre").transform;

        var manager = Make("GameManager").AddComponent<GameManagerr>();
        manager.gameObject.AddComponent<OUTGame>();
        manager.bangchon = Make("TurnPanel");
        manager.mainCare = camera.transform;
        manager.Check1 = view.check1;
        manager.ceck2 = view.check2;
        manager.award1 = Solid("TangDa", "TangDa", 0, 8);
        manager.award4 = Solid("TangMau", "TangMau", -4, 10);
        manager.award5 = Solid("TangMana", "TangMana", 4, 10);
        foreach (var award in new[] { manager.award1, manager.award4, manager.award5 })
        {
            award.AddComponent<DestrorAward>();
        }
        Solid("Ground", "gr", 0, -5);
        Make("Tip").AddComponent<moveCamera2>().tt = 4;
        Make("Pause").AddComponent<Pausemenu>().main = "Menu";

        (manager.ca1, manager.lu1, manager.mo1, manager.ba1n, manager.fi1r, manager.tre1) = Side(1);
        (manager.ca2, manager.lu2, manager.mo2, manager.ba2n, manager.fi2r, manager.tre2) = Side(2);
        GameObject.Find("Picker1").GetComponent<chose1>().Cho2 = GameObject.Find("Picker2");
    }

    /// Player p's side: picker, element objects, cannon, shot, ammo, castle, health, mana, win
    /// screen of the other side, and the three skill panels. Returns the element objects and panels.
    static (GameObject, GameObject, GameObject, GameObject, GameObject, GameObject) Side(int p)
    {
        var s = scripts[p - 1];
        int other = 3 - p, facing = p == 1 ? -1 : 1;

        dynamic picker = Make("Picker" + p, active: p == 1).AddComponent(s[0]);
        GameObject[] Trio(string what) => elements.Select(e => Make(e + what + p, active: false)).ToArray();
        var element = Trio("");
        var cannonLook = Trio("Cannon");
        var tower = Trio("Tower");
        (picker.ban, picker.hoaa, picker.ear) = (element[0], element[1], element[2]);
        (picker.caBan, picker.caFire, picker.caEar) = (cannonLook[0], cannonLook[1], cannonLook[2]);
        (picker.towban, picker.towFire, picker.towear) = (tower[0], tower[1], tower[2]);
        // The earth element's object is its shield; what breaks on bullet2 is player 1's.
        element[2].tag = p == 1 ? "Moc3" : "Moc33";
        element[2].transform.position = new Vector3(facing * 12, 0, 0);
        element[2].AddComponent<Collider2D>();
        dynamic shield = element[2].AddComponent(s[13]);
        (shield.xSc, shield.ySc) = (0.2f, 0.2f);

        dynamic cannon = Make("Cannon" + p, x: facing * 15).AddComponent(s[1]);
        cannon.angle = 20;
        var muzzle = Make("Muzzle" + p, x: facing * 15, y: 1);
        var shotObject = Solid("Shot" + p, "bullet" + p, facing * 15, 1);
        shotObject.AddComponent<Rigidbody2D>();
        shotObject.AddComponent<TrailRenderer>();
        shotObject.AddComponent<AudioSource>();
        dynamic shot = shotObject.AddComponent(s[2]);
        shot.DamageAttack = 10;
        shot.GaC = muzzle.transform;
        shot.bangtin = Make("Notice" + p);

        int[] bonus = { 0, 7, 15, 30 }, amount = { 20, 5, 3, 1 };
        for (int i = 0; i < 4; i++)
        {
            var button = Make($"Ammo{p}_{i + 1}");
            button.AddComponent<Text>();
            var counter = button.AddComponent<Bulllet>();
            (counter.Dam, counter.MountBul, counter.b1) = (bonus[i], amount[i], button);
            counter.ba1 = Make($"Ammo{p}_{i + 1}Empty", active: false);
        }

        dynamic castle = Solid("Castle" + p, "Player" + p, facing * 18).AddComponent(s[5]);
        (castle.p1, castle.p2, castle.p3, castle.p4) = (Make($"Castle{p}Look1"), Make($"Castle{p}Look2"), Make($"Castle{p}Look3"), Make($"Castle{p}Look4"));
        var health = Make("Health" + p);
        health.AddComponent<Slider>();
        dynamic life = health.AddComponent(s[3]);
        life.MaxPlayerHealth = 200;
        // This side at 0 health shows the other side's win screen.
        var win = Make("Win" + other, active: false);
        var winButtons = win.AddComponent<Menuwin>();
        (winButtons.Men, winButtons.PlayAg) = ("Menu", "Game");
        s[3].GetField($"wi{other}n").SetValue(life, win);
        var mana = Make("Mana" + p);
        mana.AddComponent<Slider>();
        dynamic mp = mana.AddComponent(s[4]);
        mp.MaxPlayerMana = 100;

        var spawn = new[] { Make($"Spawn{p}a", x: facing * 10, y: 2).transform, Make($"Spawn{p}b", x: facing * 8).transform, Make($"Spawn{p}c", x: facing * 6).transform };
        dynamic ice = Panel("IcePanel" + p, s[6], s[9], 20, 40, 60);
        (ice.skill1l, ice.skill2l, ice.ice2e) = (spawn[0], spawn[1], spawn[2]);
        ice.Chuong1 = Shard("IceShard" + p, "skill" + p);
        var wall = Prefab("IceWall" + p, "skill" + p);
        dynamic grow = wall.AddComponent(s[10]);
        (grow.xSc, grow.ySc) = (1f, 0f);
        ice.Chuong2 = wall;
        ice.Chuong3 = Prefab("Heal" + p, "Untagged");
        ice.Chuong3.AddComponent(s[11]);
        ice.Da = Make("Da" + p, active: false);

        dynamic fire = Panel("FirePanel" + p, s[7], s[9], 20, 40, 80);
        (fire.skil2lll, fire.skli1l) = (Shard("FireShard" + p, "Daa"), spawn[0]);

        dynamic earth = Panel("EarthPanel" + p, s[8], s[9], 20, 40, 40);
        var obstacle = Prefab("Obstacle" + p, p == 1 ? "Moc1" : "Moc2");
        dynamic moving = obstacle.AddComponent(s[12]);
        moving.mi = Enumerable.Range(1, 4).Select(i => Make($"Obstacle{p}Point{i}", x: facing * i * 2, y: i % 2 * 6).transform).ToArray();
        (earth.Chu1, earth.viTri) = (obstacle, spawn[1]);

        return (element[0], element[1], element[2], ice.gameObject, fire.gameObject, earth.gameObject);
    }

    /// A skill panel, hidden until its turn shows it, with its three buttons, their greyed twins and
    /// the mana each skill charges.
    static Component Panel(string name, Type panelScript, Type costScript, int cost1, int cost2, int cost3)
    {
        var gameObject = Make(name, active: false);
        dynamic cost = gameObject.AddComponent(costScript);
        (cost.Skill1, cost.skill2, cost.skill3) = (cost1, cost2, cost3);
        var panel = gameObject.AddComponent(panelScript);
        foreach (var button in new[] { "b1", "b2", "b3", "ba1", "ba2", "ba3" })
        {
            panelScript.GetField(button).SetValue(panel, Make(name + "." + button));
        }
        return panel;
    }

    /// A shard prefab that hurts the castle it touches.
    static GameObject Shard(string name, string tag)
    {
        var prefab = Prefab(name, tag);
        prefab.AddComponent<AudioSource>();
        var shard = prefab.AddComponent<ice1Skill1lllll>();
        (shard.a, shard.my) = (20, prefab);
        return prefab;
    }
}
