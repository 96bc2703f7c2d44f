using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: does the engine's part for the scripts. It builds each scene of the build list in code,
/// loads one, then takes the player's commands from standard input and prints the screen after each.
/// </summary>
public static class Play
{
    public static void Main(string[] args)
    {
        Start(args.Length > 0 ? int.Parse(args[0]) : 0);
        string line;
        while ((line = Console.ReadLine()) != null)
            Run(line);
    }

    /// <summary>
    /// Fills the build list, loads the scene at index and shows its first frame.
    /// </summary>
    public static void Start(int index)
    {
        if (Engine.Scenes.Count == 0)
        {
            Engine.Scenes.Add(("Splash", Splash));
            Engine.Scenes.Add(("Splash 2", () => Add("Splash 2").AddComponent<splashhhh>()));
            Engine.Scenes.Add(("Main Menu", MainMenu));
            Engine.Scenes.Add(("Unused", () => { }));
            for (int level = 1; level <= 40; level++)
                Engine.Scenes.Add(("Level " + level, Level));
        }
        Engine.LoadScene(index);
        Engine.Step(0);
        PrintScreen();
    }

    /// <summary>
    /// Runs one command: wait S, tap M, key K, kill or enter NAME.
    /// </summary>
    public static void Run(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1] : "";
        KeyCode key;
        if (words[0] == "wait")
        {
            for (double time = 0; time < double.Parse(argument) - 0.0001; time += 0.1)
                Engine.Step(0.1f);
        }
        else if (words[0] == "tap")
        {
            // As a Button's On Click: the public method on the first behaviour of the scene that has it.
            var behaviour = Engine.Behaviours.FirstOrDefault(b => b.GetType().GetMethod(argument, Type.EmptyTypes) != null);
            if (behaviour == null)
            {
                Console.WriteLine("nothing answers tap " + argument);
                return;
            }
            behaviour.GetType().GetMethod(argument, Type.EmptyTypes).Invoke(behaviour, null);
            Engine.Step(0.1f);
        }
        else if (words[0] == "key" && Enum.TryParse(argument, out key))
        {
            Engine.Press(key);
            Engine.Step(0.1f);
        }
        else if (words[0] == "kill" && GameObject.FindGameObjectWithTag("Enemy") != null)
        {
            GameObject.FindGameObjectWithTag("Enemy").SetActive(false);
            Engine.Step(0.1f);
        }
        else if (words[0] == "enter" && GameObject.Find(argument) != null)
        {
            // Physics is not rebuilt: the zone is told that the collider entered.
            GameObject.Find("Zone").SendMessage("OnTriggerEnter", GameObject.Find(argument).GetComponent<Collider>());
            Engine.Step(0.1f);
        }
        else
        {
            Console.WriteLine("cannot do: " + line);
            return;
        }
        PrintScreen();
    }

    /// <summary>
    /// The scene, then each object active in the hierarchy with its path, text or fill.
    /// </summary>
    static void PrintScreen()
    {
        Console.WriteLine("scene " + SceneManager.GetActiveScene().buildIndex + " " + SceneManager.GetActiveScene().name + ", time scale " + Time.timeScale);
        foreach (var o in Engine.Objects.Where(o => o.activeInHierarchy))
        {
            string path = o.name;
            for (var parent = o.transform.parent; parent != null; parent = parent.parent)
                path = parent.gameObject.name + "/" + path;
            if (o.GetComponent<Text>() != null)
                path += ": " + o.GetComponent<Text>().text;
            if (o.GetComponent<Image>() != null)
                path += ": fill " + o.GetComponent<Image>().fillAmount;
            Console.WriteLine(path);
        }
    }

    static GameObject Add(string name, GameObject parent = null, bool active = true)
    {
        var o = new GameObject(name);
        if (parent != null)
            o.transform.SetParent(parent.transform);
        o.SetActive(active);
        return o;
    }

    static void Splash()
    {
        var splash = Add("Splash").AddComponent<sss>();
        splash.one = Add("one", splash.gameObject, false);
        splash.two = Add("two", splash.gameObject, false);
        splash.three = Add("three", splash.gameObject, false);
        Add("Music").AddComponent<DONTDESTROY>();
    }

    static void MainMenu()
    {
        var tutorial = Add("Tutorial").AddComponent<TutorialLevelSelection>();
        tutorial.showInapp = Add("showInapp", tutorial.gameObject, false);
        tutorial.showStory = Add("showStory", tutorial.gameObject, false);
        tutorial.showLevels = Add("showLevels", tutorial.gameObject, false);
        tutorial.showGun = Add("showGun", tutorial.gameObject, false);
        tutorial.showLevelInfo = Add("showLevelInfo", tutorial.gameObject, false);
    }

    /// <summary>
    /// A level: the Canvas with its UIScript and dialogs, the HUD, the sounds, the enemies, the
    /// trigger zone and the player.
    /// </summary>
    static void Level()
    {
        var canvas = Add("Canvas");
        canvas.tag = "Canvas";
        var ui = canvas.AddComponent<UIScript>();
        ui.levelTimeText = Add("levelTimeText", canvas).AddComponent<Text>();
        ui.btn_pause = Add("btn_pause", canvas);
        ui.dia_pause = Add("dia_pause", canvas, false);
        ui.dia_success = Add("dia_success", canvas, false);
        ui.dia_failed = Add("dia_failed", canvas, false);
        ui.dia_cash = Add("dia_cash", canvas);
        Add("icon", ui.dia_cash).transform.position = new Vector3(0, 100, 0);
        ui.dollarImage = Add("dollarImage", canvas);
        ui.dollarImage.transform.position = new Vector3(100, 0, 0);
        ui.fadePanel = Add("fadePanel", canvas, false);
        ui.infoDia = Add("infoDia", canvas, false);
        Add("infoText", ui.infoDia).AddComponent<Text>();
        ui.cashText = Add("cashText", canvas).AddComponent<Text>();
        ui.loadingScreenBG = Add("loadingScreenBG", canvas, false);
        ui.fillImage = Add("fillImage", canvas).AddComponent<Image>();
        Add("HudSystem");
        var sounds = Add("SoundEffects");
        for (int i = 0; i <= 10; i++)
            Add("Sound " + i, sounds).AddComponent<AudioSource>();
        var enemies = Add("Enemies");
        enemies.AddComponent<EnemyManager>().whatTag = "Enemy";
        for (int i = 1; i <= 3; i++)
        {
            var enemy = Add("Enemy " + i, enemies);
            enemy.tag = "Enemy";
            enemy.AddComponent<Collider>();
        }
        Add("Zone").AddComponent<CPAM>();
        var player = Add("Player");
        player.tag = "Flesh";
        player.AddComponent<Collider>();
    }
}
