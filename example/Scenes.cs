// Builds the game's scenes in code, wired as the inspector would wire them: there are no scene
// files. Every texture is blank; each GUITexture has a GameObject of its own, named after the
// field that holds it, in a cell of a 10 x 9 grid laid from the top left of a 1280 x 720 screen,
// clear of the steering wheels below.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Scenes
{
    public static readonly string[] buildList = new[] { "0Start", "LevelScene" }
        .Concat(Enumerable.Range(1, 30).Select(n => "TestScene" + n)).ToArray();

    private static readonly Dictionary<string, GUITexture> textures = new Dictionary<string, GUITexture>();

    public static void Build(string scene, bool desktop)
    {
        textures.Clear();
        if (scene == "0Start")
        {
            Wire(new GameObject("play").AddComponent<play>());
        }
        else if (scene == "LevelScene")
        {
            Wire(new GameObject("levelunlocker").AddComponent<levelunlocker>());
            var kilit = new GameObject("levelkilit").AddComponent<levelkilit>();
            kilit.level = new int[16];
            Wire(kilit);
            Wire(new GameObject("startlevel").AddComponent<startlevel>(), "startlevel.");
            Wire(new GameObject("levels").AddComponent<levels>(), "levels.");
        }
        else
        {
            Level(int.Parse(scene.Substring("TestScene".Length)), desktop);
        }
    }

    private static void Level(int number, bool desktop)
    {
        var car = new GameObject("Car");
        car.AddComponent<Rigidbody>();
        car.AddComponent<AudioSource>();
        var wheels = new[] { "FL", "FR", "RL", "RR" }.Select(name => new GameObject(name).AddComponent<WheelCollider>()).ToArray();
        var steering = new Texture2D { name = "direksiyonTexture" };
        Component control;
        if (desktop)
        {
            control = car.AddComponent<Controle>();
            car.AddComponent<Direksiyon>().direksiyonTexture = steering;
        }
        else
        {
            var touchCar = car.AddComponent<CarControleScript>();
            touchCar.GearRatio = new float[] { 4, 3, 2, 1 };
            touchCar.rglass = new GameObject("rglass");
            touchCar.lglass = new GameObject("lglass");
            touchCar.rr = new GameObject("rr");
            touchCar.rl = new GameObject("rl");
            control = touchCar;
            car.AddComponent<DireksiyonAndroid>().direksiyonTexture = steering;
        }
        Wire(control);
        foreach (var wheel in wheels)
        {
            wheel.radius = 0.4f;
            Set(control, "wheel" + wheel.gameObject.name, wheel);
            Set(control, "wheel" + wheel.gameObject.name + "Trans", wheel.transform);
        }

        var park = typeof(play).Assembly.GetType("park" + number);
        if (park != null)
        {
            var script = car.AddComponent(park);
            Set(script, "script", Wire(car.AddComponent<pause>()));
            Set(script, "script1", Wire(car.AddComponent<pause1>()));
            Wire(script);
        }

        var countdown = new GameObject("sayac").AddComponent<sayac>();
        countdown.Yazdir = countdown.gameObject.AddComponent<GUIText>();
        countdown.Baslangic = 60;
        Wire(countdown);
        var speedometer = new GameObject("hiz").AddComponent<hiz>();
        speedometer.Yazdir = speedometer.gameObject.AddComponent<GUIText>();
        speedometer.wheelRL = wheels[2];
    }

    /// <summary>Gives each GUITexture field the scene's texture named prefix + field, made at first use.</summary>
    private static T Wire<T>(T component, string prefix = "") where T : Component
    {
        foreach (var field in component.GetType().GetFields().Where(field => field.FieldType == typeof(GUITexture)))
        {
            string name = prefix + field.Name;
            if (!textures.TryGetValue(name, out var texture))
            {
                int cell = textures.Count;
                texture = textures[name] = new GameObject(name).AddComponent<GUITexture>();
                texture.pixelInset = new Rect(cell % 10 * 128 + 4, Screen.height - (cell / 10 + 1) * 80 + 4, 120, 72);
            }
            field.SetValue(component, texture);
        }
        return component;
    }

    /// <summary>Sets a field by name, case aside: Controle spells wheelFL where CarControleScript has WheelFL.</summary>
    private static void Set(Component component, string field, object value)
    {
        component.GetType().GetFields().First(f => f.Name.ToLower() == field.ToLower()).SetValue(component, value);
    }
}
