// The start: the avatar scene, built in code. Its sprites and materials are blank placeholders
// named after their layer and index, since the art is missing.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class AvatarScene
{
    /// <summary>
    /// Every public field of scr_Generate_Character whose name starts with "render_", minus that
    /// prefix, in the order GetFields returns them. Character uses this position as each layer's
    /// sorting order, and the part-button loop walks the same list.
    /// </summary>
    private static readonly string[] Layers = typeof(scr_Generate_Character).GetFields()
        .Where(field => field.Name.StartsWith("render_")).Select(field => field.Name.Substring("render_".Length)).ToArray();

    /// <summary>
    /// Each pool gets its own sprites under the key "Hairstyles_" plus the pool name, so the
    /// Hairstyles layer itself has no entry in the sprite dictionary.
    /// </summary>
    private static readonly string[] HairPools = { "Both", "Female", "Male" };

    /// <summary>
    /// Each key is also the name of a public Color field on scr_task_BG_Changer and of a bool field
    /// on scr_task_BGColor_Select. If a key has no matching field, GetField in SceneBuilder.Set
    /// returns null and the call throws.
    /// </summary>
    private static readonly Dictionary<string, Color> Backgrounds = new Dictionary<string, Color>
    {
        ["Original"] = new Color(0.19f, 0.3f, 0.47f), ["Yellow"] = new Color(1f, 1f, 0f), ["Green"] = new Color(0f, 0.5f, 0f),
        ["LimeGreen"] = new Color(0.5f, 1f, 0f), ["Cyan"] = new Color(0f, 1f, 1f), ["Blue"] = new Color(0f, 0f, 1f),
        ["Violet"] = new Color(0.56f, 0f, 1f), ["Purple"] = new Color(0.5f, 0f, 0.5f), ["Magenta"] = new Color(1f, 0f, 1f),
        ["Red"] = new Color(1f, 0f, 0f), ["Grey"] = new Color(0.5f, 0.5f, 0.5f), ["White"] = new Color(1f, 1f, 1f),
        ["Black"] = new Color(0f, 0f, 0f),
    };

    /// <summary>
    /// Objects are listed in the order they are made, and Player sends Start and each frame's
    /// messages in that order.
    /// </summary>
    public static List<GameObject> Build()
    {
        var scene = new SceneBuilder();
        var mainCamera = scene.Add<Camera>("MainCamera");
        mainCamera.backgroundColor = Backgrounds["Original"];
        var snapshotCamera = scene.Make("SnapshotCamera");
        // SR_RenderCamera reads its camera's off-screen target texture.
        snapshotCamera.AddComponent<Camera>().targetTexture = new RenderTexture(256, 256, 24);
        snapshotCamera.AddComponent<SR_RenderCamera>().BuildForWindowsOrMac = true;

        // Three sprites a layer, two a hair pool; both characters and the part buttons share them.
        var sprites = Layers.Where(layer => layer != "Hairstyles").ToDictionary(layer => layer, layer => Sprites(layer, 3));
        // For example, the pool "Female" adds the key Hairstyles_Female with the sprites
        // Hair_Female_0 and Hair_Female_1.
        foreach (string pool in HairPools)
        {
            sprites["Hairstyles_" + pool] = Sprites("Hair_" + pool, 2);
        }
        // Both characters receive the same dictionary, but Character stores a copy of each array.
        var center = Character(scene, "CenterCharacter", sprites);
        var right = Character(scene, "RightCharacter", sprites);
        right.transform.position = new Vector3(4f, 0f, 0f);

        // The target holds the characters' GameObjects, not their scr_Generate_Character
        // components.
        var characterTarget = scene.Add<scr_Character_Target>("CharacterTarget");
        characterTarget.CenterCharacter = center.gameObject;
        characterTarget.RightCharacter = right.gameObject;
        var colorTarget = scene.Add<scr_Color_Target>("ColorTarget");

        foreach (string flag in new[] { "RandomizeAll", "RandomizeGirl", "RandomizeBoy", "RandomizeType" })
        {
            // RandomizeAll gives Btn_Randomize_All, and the bool field named RandomizeAll is set
            // on it.
            var button = scene.Add<scr_Btn_Randomize_Character>("Btn_Randomize_" + flag.Substring("Randomize".Length));
            button.targetting_Characters = characterTarget;
            SceneBuilder.Set(button, flag, true);
        }
        foreach (string which in new[] { "First", "Second" })
        {
            // First gives Btn_Target_First with the field changeto_FirstCharacter set.
            var button = scene.Add<scr_ChangeTarget_ToCharacter>("Btn_Target_" + which);
            button.targetting_Character = characterTarget;
            SceneBuilder.Set(button, "changeto_" + which + "Character", true);
        }

        // The panels of part buttons, and a button that shows each.
        var holderTarget = scene.Add<scr_Btn_Holder_Target>("BtnHolderTarget");
        // Each Holder_ field gets a panel object of the same name, and a Btn_Holder_ button that
        // shows it. The panels must exist before the part loop below, whose First call throws when
        // no object is named "Holder_" plus the result of Panel.
        foreach (var field in typeof(scr_Btn_Holder_Target).GetFields().Where(field => field.Name.StartsWith("Holder_")))
        {
            field.SetValue(holderTarget, scene.Make(field.Name));
            var button = scene.Add<scr_ChangeTarget_ToHolder>("Btn_" + field.Name);
            button.targetting_Btn_Holder = holderTarget;
            SceneBuilder.Set(button, "changeto_" + field.Name, true);
        }
        foreach (string layer in Layers)
        {
            // Hairstyles concatenates the pools in HairPools order, giving six buttons: Both 0 and
            // 1, then Female 0 and 1, then Male 0 and 1. These match the six names in Panel. Every
            // other layer gets three buttons.
            var shown = layer == "Hairstyles" ? HairPools.SelectMany(pool => sprites["Hairstyles_" + pool]).ToArray() : sprites[layer];
            for (int i = 0; i < shown.Length; i++)
            {
                // A part such as Part_Noses_2 is a child of its panel, so it is inactive in the
                // hierarchy while the panel is hidden, and Player refuses clicks on it.
                var part = scene.Add<scr_ChangeSprite_ToSelf>("Part_" + layer + "_" + i, scene.Objects.First(made => made.name == "Holder_" + Panel(layer, i)));
                part.gameObject.AddComponent<SpriteRenderer>().sprite = shown[i];
                // Flag picks the edit_ field whose name continues with a digit after the layer
                // name and an underscore, so a longer layer name that begins with this one is not
                // matched. If no field matches, First throws.
                SceneBuilder.Set(part, Flag(typeof(scr_ChangeSprite_ToSelf), "edit_", layer), true);
                // The second button of each layer finds the character target itself.
                part.targetting_Character = i == 1 ? null : characterTarget;
            }
        }

        foreach (var field in typeof(scr_ChangeFocus_ToPart).GetFields().Where(field => field.Name.StartsWith("focus_")))
        {
            // The object name is the text between "focus_" and the last underscore, so a field
            // such as focus_Eyewear_10 gives Focus_Eyewear. A focus_ field with no further
            // underscore gives a negative length and makes Substring throw.
            var focus = scene.Add<scr_ChangeFocus_ToPart>("Focus_" + field.Name.Substring("focus_".Length, field.Name.LastIndexOf('_') - "focus_".Length));
            focus.targetting_Color = colorTarget;
            field.SetValue(focus, true);
        }
        foreach (string colour in new[] { "Red", "Blue" })
        {
            var recolour = scene.Add<scr_ChangeColor_ToSelf>("Color_" + colour);
            recolour.targetting_SpecificCharacter = characterTarget;
            recolour.targetting_SpecificPart = colorTarget;
            // Seventeen blank materials per side, named for example Red_Main_0 to Red_Main_16.
            recolour.MainCC = Enumerable.Range(0, 17).Select(slot => new Material { name = colour + "_Main_" + slot }).ToArray();
            recolour.RightCC = Enumerable.Range(0, 17).Select(slot => new Material { name = colour + "_Right_" + slot }).ToArray();
        }

        var changer = scene.Add<scr_task_BG_Changer>("BG_Changer");
        changer.TargetCamera = mainCamera;
        changer.SnapshotCamera = snapshotCamera.GetComponent<Camera>();
        changer.ColoringTargets = colorTarget;
        foreach (var background in Backgrounds)
        {
            // Sets the changer's Color field of this name, while the swatch below sets its bool
            // field of the same name.
            SceneBuilder.Set(changer, background.Key, background.Value);
            var swatch = scene.Add<scr_task_BGColor_Select>("BG_" + background.Key);
            swatch.targetting_BG_Changer = changer;
            SceneBuilder.Set(swatch, background.Key, true);
        }
        scene.Add<scr_task_BG_Disabler>("BG_Disabler").BackgroundChangerButton = changer;
        scene.Add<scr_Save_Avatar>("Btn_Save_Avatar").SnapshotCamera = snapshotCamera.GetComponent<SR_RenderCamera>();
        scene.Add<scr_task_CloseGame>("CloseGame").InlcudeInBuild = true;

        // The overlay starts hidden.
        var overlay = scene.Make("Hover_Overlay");
        overlay.SetActive(false);
        scene.Add<scr_task_HighlightHover>("Btn_Hover").HighlightOnHover = overlay;
        var mover = scene.Add<scr_task_HighlightMove>("Btn_Move");
        mover.HighlightMove = scene.Make("Move_Marker");
        // The marker and the spot start at different positions, so the show command reveals any
        // move.
        mover.HighlightMove.transform.position = new Vector3(-3f, 0f, 0f);
        mover.ToLocation = scene.Make("Move_Spot").transform;
        mover.ToLocation.position = new Vector3(5f, 2f, 0f);
        var tint = scene.Make("Btn_Tint");
        tint.AddComponent<SpriteRenderer>();
        tint.AddComponent<scr_task_Highlight_ColorChange>().HighlightColor = Backgrounds["Yellow"];

        var toggle = scene.Add<scr_task_TurnOnHighlight>("Btn_Toggle");
        toggle.HighlightOn = scene.Add<SpriteRenderer>("Toggle_On");
        // The solo toggle below gets no TwinHighlight, which leaves that field null.
        toggle.HighlightOn.enabled = false;
        toggle.TwinHighlight = scene.Add<SpriteRenderer>("Toggle_Twin");
        var solo = scene.Add<scr_task_TurnOnHighlight>("Btn_Toggle_Solo");
        solo.HighlightOn = scene.Add<SpriteRenderer>("Toggle_Solo_On");
        solo.HighlightOn.enabled = false;

        var icon = scene.Make("Icon_Hair");
        icon.AddComponent<SpriteRenderer>();
        // The icon follows the centre character's hairstyle child object.
        icon.AddComponent<scr_task_SyncIcon>().SyncWith = center.render_Hairstyles.gameObject;

        var menu = scene.Make("Menu");
        menu.SetActive(false);
        var open = scene.Add<scr_ClickObjActivate>("Btn_Menu_Open");
        open.ActivateOnClick = menu;
        open.DeactivateOnClick = open.gameObject;
        // The close button is a child of the menu, so it cannot be clicked until the open button
        // has shown the menu. Each button hides itself or its menu and shows the other.
        var close = scene.Add<scr_ClickObjActivate>("Btn_Menu_Close", menu);
        close.ActivateOnClick = open.gameObject;
        close.DeactivateOnClick = menu;
        return scene.Objects;
    }

    /// <summary>
    /// For example, Sprites("Noses", 3) gives blank sprites named Noses_0, Noses_1 and Noses_2.
    /// </summary>
    private static Sprite[] Sprites(string name, int count) =>
        Enumerable.Range(0, count).Select(i => new Sprite { name = name + "_" + i }).ToArray();

    /// <summary>
    /// A character with one child a layer, its sorting orders 0 to 19 in field order.
    /// </summary>
    private static scr_Generate_Character Character(SceneBuilder scene, string name, Dictionary<string, Sprite[]> sprites)
    {
        var character = scene.Add<scr_Generate_Character>(name);
        character.generate_RandomType = true;
        for (int order = 0; order < Layers.Length; order++)
        {
            string layer = Layers[order];
            // The child renderer of each layer is parented to the character, and its layer_ field
            // receives the layer's index in Layers.
            SceneBuilder.Set(character, "render_" + layer, scene.Add<SpriteRenderer>(name + "/" + layer, character.gameObject));
            SceneBuilder.Set(character, "layer_" + layer, order);
        }
        foreach (var layer in sprites)
        {
            // Every dictionary key, including each Hairstyles_ pool key, must match a public
            // sprites_ field, or Set throws.
            SceneBuilder.Set(character, "sprites_" + layer.Key, layer.Value.ToArray());
        }
        // The Hairstyles layer itself gets an empty array, because its sprites are split by pool.
        character.sprites_Hairstyles = new Sprite[0];
        return character;
    }

    /// <summary>
    /// The name of the field that edits or focuses this layer, such as edit_Eyewear_10.
    /// </summary>
    private static string Flag(System.Type script, string prefix, string layer) =>
        script.GetFields().Select(field => field.Name).First(name => name.StartsWith(prefix + layer + "_") && char.IsDigit(name[prefix.Length + layer.Length + 1]));

    /// <summary>
    /// The panel of part buttons that holds this layer's i-th button.
    /// </summary>
    private static string Panel(string layer, int i)
    {
        // Every layer whose name begins with Clothes shares one panel.
        if (layer.StartsWith("Clothes")) { return "Clothes_L1"; }
        if (layer.StartsWith("Facial_Hair")) { return "Facial_Hair"; }
        switch (layer)
        {
            case "Body_Tones": case "Noses": return "Body";
            case "Mouths": case "Mouth_Accents": return "Mouths";
            case "Eyewear": return "Glasses";
            // This is indexed by the hair button's position: 0 and 1 (the Both pool) go to
            // HairShort, 2 to HairLong, 3 to HairLongTwo, and 4 and 5 to HairLongThree. An index
            // of 6 or more throws.
            case "Hairstyles": return new[] { "HairShort", "HairShort", "HairLong", "HairLongTwo", "HairLongThree", "HairLongThree" }[i];
            case "Ornaments": case "Flowers": return "Hatwear";
            case "Earrings_Left": return "EarringTwo";
            // Otherwise the panel has the layer's own name, so a Holder_ field of that name must
            // exist.
            default: return layer;
        }
    }
}
