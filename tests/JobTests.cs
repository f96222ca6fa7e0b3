/*
 * Loads a scene through Player, runs text commands against it (click, show, hover, leave, key,
 * wait), and checks the results in the printed output and in the components found by path. Play
 * loads the scene only on its first call and reuses it afterwards, so the commands of one test
 * build on each other. Layer and Character look up objects only after a Play call has loaded them.
 * xUnit makes a new instance for each test, so every test starts with an empty output and no
 * player.
 */
using System.IO;
using System.Linq;
using StbImageSharp;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of shared/jobs.md, each driving the example's scene through its commands.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Everything the player prints goes here, and tests search it as plain text, for example for
    /// "is not active" or a show line.
    /// </summary>
    private readonly StringWriter output = new StringWriter();
    /// <summary>
    /// Stays null until the first Play, and is set back to null where a test needs a freshly loaded
    /// scene.
    /// </summary>
    private Player player;

    /// <summary>
    /// The scene and seed only count on the first call; later calls run more commands on the same
    /// player. "; " becomes a newline, so "click A; click B" is read as two command lines.
    /// </summary>
    private Player Play(string commands, string scene = "avatar", int seed = 1)
    {
        if (player == null)
        {
            // Seeding before the load makes the load's random rolls repeat, with seed 1 by
            // default.
            Random.InitState(seed);
            player = Player.Load(scene, output);
        }
        player.Run(new StringReader(commands.Replace("; ", "\n")));
        return player;
    }

    /// <summary>
    /// Takes a slash path such as "CenterCharacter/Eyes"; throws if no Play has loaded the player
    /// yet.
    /// </summary>
    private SpriteRenderer Layer(string name) => player.Find(name).GetComponent<SpriteRenderer>();

    private scr_Generate_Character Character(string name) => player.Find(name).GetComponent<scr_Generate_Character>();

    [Fact]
    public void Loading_generates_both_characters_in_their_layer_orders()
    {
        Play("show CenterCharacter/Body_Tones");
        // Only the sprite name's prefix is checked, because the body tone is a random roll.
        Assert.Contains("CenterCharacter/Body_Tones active=True position=(0.00, 0.00, 0.00) sprite=Body_Tones_", output.ToString());
        Assert.NotNull(Layer("RightCharacter/Body_Tones").sprite);
        Assert.Equal(10, Layer("RightCharacter/Hairstyles").sortingOrder);
        // Assert.Single with a predicate passes only when exactly one of the three type flags is
        // true.
        Assert.Single(new[] { Character("RightCharacter").generate_All, Character("RightCharacter").generate_Girl, Character("RightCharacter").generate_Boy }, flag => flag);
    }

    [Fact]
    public void Randomize_all_gives_the_selected_character_any_look()
    {
        Play("click Btn_Randomize_Boy");
        // The right character's headgear is kept so the next step can show that Randomize All
        // leaves it alone.
        var right = Layer("RightCharacter/Headgear").sprite;
        Play("click Btn_Randomize_All");
        Assert.NotNull(Layer("CenterCharacter/Headgear").sprite);
        Assert.NotNull(Layer("CenterCharacter/Flowers").sprite);
        Assert.Equal(right, Layer("RightCharacter/Headgear").sprite);
    }

    [Fact]
    public void Randomize_girl_leaves_the_selected_character_without_facial_hair()
    {
        // Selects the right character, gives it a full look, then rolls it as a girl so that
        // facial hair must be cleared.
        Play("click Btn_Target_Second; click Btn_Randomize_All; click Btn_Randomize_Girl");
        Assert.True(Character("RightCharacter").generate_Girl);
        Assert.Null(Layer("RightCharacter/Facial_Hair_Layer_A").sprite);
        Assert.Null(Layer("RightCharacter/Facial_Hair_Layer_B").sprite);
    }

    [Fact]
    public void Randomize_boy_takes_off_hat_earrings_and_flowers()
    {
        Play("click Btn_Randomize_All; click Btn_Randomize_Boy");
        Assert.Null(Layer("CenterCharacter/Headgear").sprite);
        Assert.Null(Layer("CenterCharacter/Earrings").sprite);
        Assert.Null(Layer("CenterCharacter/Flowers").sprite);

        // Pants 1 moves the neckwear to -10 for that roll alone; any later roll puts back its order, 15.
        foreach (var next in new[] { "Btn_Randomize_Boy", "Btn_Randomize_Girl", "Btn_Randomize_All" })
        {
            // Rolls the boy until pants 1 comes up, at most 50 times, so a roll that never comes
            // makes the assert fail rather than hang.
            for (int roll = 0; roll < 50 && Layer("CenterCharacter/Clothes_Layer_C").sprite?.name != "Clothes_Layer_C_1"; roll++) { Play("click Btn_Randomize_Boy"); }
            Assert.Equal(-10, Layer("CenterCharacter/Neckwear").sortingOrder);
            // Then rolls with each other button until the pants differ, which must put the
            // neckwear back at 15.
            for (int roll = 0; roll < 50 && Layer("CenterCharacter/Clothes_Layer_C").sprite?.name == "Clothes_Layer_C_1"; roll++) { Play("click " + next); }
            Assert.Equal(15, Layer("CenterCharacter/Neckwear").sortingOrder);
        }
    }

    [Fact]
    public void Randomize_type_rerolls_both_characters_to_one_type()
    {
        // The two characters are left with different types before the type roll.
        Play("click Btn_Randomize_All; click Btn_Randomize_Girl; click Btn_Target_Second; click Btn_Randomize_All; click Btn_Randomize_Boy");
        Play("click Btn_Randomize_Type");
        foreach (var character in new[] { Character("CenterCharacter"), Character("RightCharacter") })
        {
            Assert.Single(new[] { character.generate_All, character.generate_Girl, character.generate_Boy }, flag => flag);
        }
    }

    [Fact]
    public void Target_buttons_choose_the_character_that_the_buttons_edit()
    {
        var target = Play("click Btn_Target_Second").Find("CharacterTarget").GetComponent<scr_Character_Target>();
        Assert.Equal(player.Find("RightCharacter"), target.TargetCharacter);
        Assert.True(target.Target_RightCharacter && !target.Target_CenterCharacter);
        Play("click Btn_Target_First");
        Assert.Equal(player.Find("CenterCharacter"), target.TargetCharacter);
    }

    [Fact]
    public void A_part_button_puts_its_part_on_and_a_second_click_takes_it_off()
    {
        // The headgear panel is hidden at first, so its buttons can't be clicked.
        Play("click Part_Headgear_1");
        // A click on an inactive object only prints that it is not active and changes nothing.
        Assert.Contains("Part_Headgear_1 is not active", output.ToString());
        var before = Layer("CenterCharacter/Headgear").sprite;
        // Opens the headgear panel, selects the right character, then puts on headgear 1.
        Play("click Btn_Holder_Headgear; click Btn_Target_Second; click Part_Headgear_1");
        Assert.Equal("Headgear_1", Layer("RightCharacter/Headgear").sprite.name);
        Play("click Part_Headgear_1");
        Assert.Null(Layer("RightCharacter/Headgear").sprite);
        // The center character's headgear is untouched throughout.
        Assert.Equal(before, Layer("CenterCharacter/Headgear").sprite);
    }

    [Fact]
    public void Focus_buttons_choose_the_part_to_recolour()
    {
        var colorTarget = Play("click Focus_Hairstyles").Find("ColorTarget").GetComponent<scr_Color_Target>();
        Assert.True(colorTarget.render_Hairstyles_11);
        Play("click Focus_Earrings");
        Assert.False(colorTarget.render_Hairstyles_11);
        // The earrings focus sets both earring flags at once and clears the hair flag.
        Assert.True(colorTarget.render_Earrings_18 && colorTarget.render_Earrings_Left_20);
    }

    [Fact]
    public void Colour_buttons_recolour_the_chosen_part_of_the_selected_character()
    {
        // Red goes to the center character's eyes; after the target switch, blue goes to the right
        // character's eyes.
        Play("click Focus_Eyes; click Color_Red; click Btn_Target_Second; click Color_Blue");
        Assert.Equal("Red_Main_6", Layer("CenterCharacter/Eyes").material.name);
        Assert.Equal("Blue_Right_6", Layer("RightCharacter/Eyes").material.name);
        // Only the focused part gets a material.
        Assert.Null(Layer("CenterCharacter/Mouths").material);
    }

    [Fact]
    public void A_panel_button_shows_its_panel_alone()
    {
        // An empty command string just loads the scene.
        Assert.True(Play("").Find("Holder_Clothes_L1").activeSelf);
        Play("click Btn_Holder_Eyes; show Holder_");
        // Keeps the Holder_ lines that show the object active; their first word is the object's
        // name.
        var shown = output.ToString().Split('\n').Where(line => line.StartsWith("Holder_") && line.Contains("active=True"));
        Assert.Equal(new[] { "Holder_Eyes" }, shown.Select(line => line.Split(' ')[0]));
    }

    [Fact]
    public void Menu_buttons_show_and_hide_objects()
    {
        Play("click Btn_Menu_Close");
        // The close button starts hidden, so it can only be clicked once the menu is open.
        Assert.Contains("Btn_Menu_Close is not active", output.ToString());
        Play("click Btn_Menu_Open");
        Assert.True(player.Find("Menu").activeSelf);
        Assert.False(player.Find("Btn_Menu_Open").activeSelf);
        Play("click Btn_Menu_Close");
        Assert.False(player.Find("Menu").activeSelf);
        Assert.True(player.Find("Btn_Menu_Open").activeSelf);
    }

    [Fact]
    public void Swatches_set_the_background_only_after_the_changer_and_before_the_disabler()
    {
        var red = new Color(1f, 0f, 0f);
        // Before BG_Changer is clicked, a swatch leaves the background as it was.
        var original = Play("click BG_Red").Find("MainCamera").GetComponent<Camera>().backgroundColor;
        Assert.NotEqual(red, original);
        Play("click BG_Changer; click BG_Red");
        Assert.Equal(red, player.Find("MainCamera").GetComponent<Camera>().backgroundColor);
        Assert.Equal(red, player.Find("SnapshotCamera").GetComponent<Camera>().backgroundColor);
        // After BG_Disabler, a swatch no longer changes the background, so it stays red.
        Play("click BG_Disabler; click BG_Blue");
        Assert.Equal(red, player.Find("MainCamera").GetComponent<Camera>().backgroundColor);
    }

    [Fact]
    public void Saving_writes_a_PNG_of_the_snapshot_camera_for_each_click()
    {
        string dataPath = Application.dataPath;
        // Saves go into a fresh temporary folder, which the finally block deletes before restoring
        // the old path.
        Application.dataPath = Directory.CreateTempSubdirectory().FullName;
        try
        {
            Play("click BG_Changer; click BG_Red; click Btn_Save_Avatar; click Btn_Save_Avatar");
            // name[^5] is the character just before ".png", so "…_0.png" sorts before "…_1.png".
            var saved = Directory.GetFiles(Path.Combine(Application.dataPath, "MyAvatars")).Select(Path.GetFileName).OrderBy(name => name[^5]).ToArray();
            Assert.Equal(2, saved.Length);
            // Six number groups, then the click counter.
            Assert.Matches(@"^(\d+_){6}0\.png$", saved[0]);
            Assert.Matches(@"^(\d+_){6}1\.png$", saved[1]);
            foreach (string name in saved)
            {
                var image = ImageResult.FromMemory(File.ReadAllBytes(Path.Combine(Application.dataPath, "MyAvatars", name)), ColorComponents.RedGreenBlueAlpha);
                Assert.Equal((256, 256), (image.Width, image.Height));
                // Each 256 by 256 image must be solid opaque red, the background set before
                // saving.
                Assert.All(image.Data.Chunk(4), pixel => Assert.Equal(new byte[] { 255, 0, 0, 255 }, pixel));
            }
        }
        finally
        {
            Directory.Delete(Application.dataPath, true);
            Application.dataPath = dataPath;
        }
    }

    [Fact]
    public void Escape_or_Q_quits()
    {
        Play("key Escape; show MainCamera");
        // After Escape the show command prints nothing, so "quit" is the last line; \r is removed
        // to handle Windows line endings.
        Assert.EndsWith("quit\n", output.ToString().Replace("\r", ""));
        // Dropping the quit player makes the next Play load a new scene for the Q key.
        player = null;
        Play("key Q; show MainCamera");
        // Nothing printed so far, including the Escape run, may show MainCamera, since neither
        // quit run showed it.
        Assert.DoesNotContain("MainCamera active", output.ToString());
    }

    [Fact]
    public void Hovering_highlights_and_leaving_undoes_it()
    {
        Play("hover Btn_Hover; hover Btn_Move; hover Btn_Tint");
        Assert.True(player.Find("Hover_Overlay").activeSelf);
        Assert.Equal("(5.00, 2.00, 0.00)", player.Find("Move_Marker").transform.position.ToString());
        Assert.Equal(new Color(1f, 1f, 0f), Layer("Btn_Tint").color);
        Play("leave Btn_Hover; leave Btn_Move; leave Btn_Tint");
        Assert.False(player.Find("Hover_Overlay").activeSelf);
        // Leaving the button puts the marker at a different place from the hover position.
        Assert.Equal("(-3.00, 0.00, 0.00)", player.Find("Move_Marker").transform.position.ToString());
        Assert.Equal(Color.white, Layer("Btn_Tint").color);
    }

    [Fact]
    public void A_toggle_flips_its_highlight_and_the_twin_the_other_way()
    {
        // The solo toggle has no twin, so only its own highlight changes.
        Play("click Btn_Toggle; click Btn_Toggle_Solo");
        Assert.True(Layer("Toggle_On").enabled);
        Assert.False(Layer("Toggle_Twin").enabled);
        Assert.True(Layer("Toggle_Solo_On").enabled);
        Play("click Btn_Toggle");
        Assert.False(Layer("Toggle_On").enabled);
        // A second click flips both of the pair back.
        Assert.True(Layer("Toggle_Twin").enabled);
    }

    [Fact]
    public void The_hair_icon_follows_the_hairstyle()
    {
        var before = Play("").Find("Icon_Hair").GetComponent<SpriteRenderer>().sprite;
        // At load, the icon already shows the center character's hairstyle.
        Assert.Equal(Layer("CenterCharacter/Hairstyles").sprite, before);
        Play("click Btn_Holder_HairShort; click Part_Hairstyles_0");
        Assert.NotEqual(before, Layer("CenterCharacter/Hairstyles").sprite);
        Assert.Equal(Layer("CenterCharacter/Hairstyles").sprite, Layer("Icon_Hair").sprite);
    }

    [Fact]
    public void The_demo_dissolves_from_one_camera_to_the_next()
    {
        // Loads the demo scene. After 4 s a dissolve is under way, so both cameras are enabled and
        // the source renders into a texture.
        Play("wait 4", "demo");
        var from = player.Find("Camera_A").GetComponent<Camera>();
        var to = player.Find("Camera_B").GetComponent<Camera>();
        Assert.True(from.enabled && to.enabled);
        Assert.NotNull(from.targetTexture);
        // 1.5 s later the dissolve is over: the source is off and the destination renders without
        // a texture.
        Play("wait 1.5");
        Assert.False(from.enabled);
        Assert.True(to.enabled);
        Assert.Null(to.targetTexture);

        // One pause later Camera_B dissolves into Camera_C, and the next dissolve wraps back to Camera_A.
        var third = player.Find("Camera_C").GetComponent<Camera>();
        Play("wait 3.5");
        Assert.True(to.enabled && third.enabled);
        Assert.NotNull(to.targetTexture);
        Assert.NotNull(third.targetTexture);
        Play("wait 1.5");
        Assert.False(to.enabled);
        Assert.True(third.enabled);
        Assert.Null(third.targetTexture);
        // At this point the dissolve from Camera_C to Camera_A is under way, so the cycle wraps
        // back to the first camera.
        Play("wait 3.5");
        Assert.True(third.enabled && from.enabled);
        Assert.NotNull(third.targetTexture);
        Assert.NotNull(from.targetTexture);
    }
}
