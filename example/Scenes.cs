/*
 * Builds each scene's objects in code and registers the builders with SceneManager as title, room1
 * and end. Every object goes through Make, which records it in Host.named under its name,
 * replacing any earlier entry. Script adds a game script and fills its public GameObject fields by
 * reflection, so scripts with a shared field name share one object. Lasting must run before the
 * first load, since its managers mark themselves as kept in Awake.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// What the Unity scenes would hold, made in code. Each object is named after the field it fills.
public static class Scenes
{
    public static void Register()
    {
        SceneManager.builders["title"] = Title;
        SceneManager.builders["room1"] = Room1;
        SceneManager.builders["end"] = End;
    }

    // The objects that live across scenes.
    public static void Lasting()
    {
        Add<FlagManager>("FlagManager");
        // The AudioSource goes on first, since PlaySE looks it up with GetComponent on the same
        // object.
        var audio = Add<AudioSource>("AudioManager").gameObject.AddComponent<AudioManager>();
        // Thirty blank clips, se0 to se29, so PlaySE takes indices 0 to 29 and prints sound seN.
        audio.se = Enumerable.Range(0, 30).Select(i => new AudioClip { name = "se" + i }).ToArray();
        var fade = Add<FadeManager>("FadeManager");
        fade.fadeImage = Add<Image>("fadeImage");
        // The image starts transparent; FadeManager overwrites this colour from its alpha on every
        // Update.
        fade.fadeImage.color = new Color(0, 0, 0, 0);
    }

    static void Title()
    {
        Script<MovesTitle>();
        Add<nowload>("NowLoading").Del_time = 3f;
        var text = Add<Text>("TitleText");
        text.text = "Escape the Room";
        text.fontSize = 40;
        var localizer = text.gameObject.AddComponent<TextLocalizer>();
        localizer.JapaneseText = "部屋からの脱出";
        localizer.JapaneseFontSize = 36;
        localizer.koreanText = "방 탈출";
        localizer.ChineseText = "逃出房間";
        localizer.ChineseFontSize = 38;
        Banners();
    }

    static void Room1()
    {
        var window = Script<MovesWindow>();
        window.storywindow = Window("storywindow", -7500);
        window.Howto = Window("Howto", -3000);
        window.Menuwindow = Window("Menuwindow", 3000);
        window.SNSwindow = Window("SNSwindow", -6500);
        var bgm = Add<BgmManager>("BgmManager");
        bgm.BgmWindow = Window("BgmWindow", -4500);
        bgm.AudioSource_BGM = Add<AudioSource>("AudioSource_BGM");
        bgm.slider3 = Add<Slider>("slider3");
        Add<TitleDaiarogu>("TitleDaiarogu").Title1 = Window("Title1", 6500);
        Script<IconShowDel>();
        Script<ItemIcon>();
        Script<MoveAboutItems>();
        var box1 = Script<No57box1Answer>();
        // Lock writes into the script's own arrays without resizing them, so their lengths set how
        // many buttons and digit sprites each box gets.
        Lock(box1.boxButton, box1.boxPicture, "box1");
        var box2 = Script<No57box2Answer>();
        Lock(box2.boxButton, box2.boxPicture, "box2");
        var box3 = Script<No57box3Answer>();
        Lock(box3.boxButton, box3.boxPicture, "box3");
        Script<No57Amime1>();
        Script<No57Amime2>();
        Add<Image>("on1").gameObject.AddComponent<NowNetwork>();
        Add<SEmizu>("SEmizu").Taki_BGM = Add<AudioSource>("Taki_BGM");
        Add<Se_go>("Se_go").noSE = 1;
        Add<Se_go2>("Se_go2").noSE = 6;
        Add<AdMovie>("AdMovie");
        Banners();
    }

    static void End()
    {
        Script<MoveEnd>().EndBGM = Add<AudioSource>("EndBGM");
        Add<AudioSource>("EndSystem").gameObject.AddComponent<EndSystem>();
        Banners();
    }

    static void Banners()
    {
        // The banners' Start, run on the next frame, makes new BannerViews and replaces the static
        // fields, so after a load those fields hold the newest scene's banners.
        Add<AdmobHeader>("AdmobHeader");
        Add<AdmobFooter>("AdmobFooter");
    }

    static GameObject Make(string name)
    {
        var made = new GameObject(name);
        Host.named[name] = made;
        return made;
    }

    /// <summary>
    /// AddComponent runs Awake at once, so a field a builder sets on the result afterwards is first
    /// seen in Start, on the next frame.
    /// </summary>
    static T Add<T>(string name) where T : Component, new() => Make(name).AddComponent<T>();

    // The script on its own object, each public GameObject field filled with the open scene's
    // object of that name (PanelRooms is one for all rooms), made where there is none yet.
    static T Script<T>() where T : Component, new()
    {
        var script = Add<T>(typeof(T).Name);
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(GameObject)))
            field.SetValue(script, Host.named.TryGetValue(field.Name, out var found) && found ? found : Make(field.Name));
        return script;
    }

    static RectTransform Window(string name, float x)
    {
        // The RectTransform takes the plain Transform's place, so the object's transform is this
        // one and the position set here is what show reports.
        var window = Add<RectTransform>(name);
        window.localPosition = new Vector3(x, 0, 0);
        return window;
    }

    // A number lock's buttons, each showing digit 0 of its ten blank sprites.
    static void Lock(GameObject[] buttons, Sprite[] pictures, string name)
    {
        for (var i = 0; i < pictures.Length; i++)
            pictures[i] = new Sprite { name = "digit" + i };
        for (var i = 0; i < buttons.Length; i++)
        {
            // Buttons are numbered from 1: box1Button1, box1Button2 and so on.
            buttons[i] = Make(name + "Button" + (i + 1));
            buttons[i].AddComponent<Image>().sprite = pictures[0];
        }
    }
}
