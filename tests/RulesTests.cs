using System.Linq;
using CameraTransition;
using UnityEngine;
using Xunit;

// The engine's state (objects, random, time) is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The rules that the jobs rest on, through src's own classes set up on a few GameObjects.
/// </summary>
public class RulesTests : System.IDisposable
{
    /// <summary>
    /// Destroys what the test made, so that no later scene finds it.
    /// </summary>
    public void Dispose()
    {
        while (Object.FindObjectOfType<Transform>() is Transform left)
        {
            Object.Destroy(left.gameObject);
        }
    }

    /// <summary>
    /// A character with a renderer for every layer and `count` sprites in every sprites_ array.
    /// </summary>
    private static scr_Generate_Character Character(int count = 1)
    {
        var character = new GameObject("Character").AddComponent<scr_Generate_Character>();
        foreach (var field in typeof(scr_Generate_Character).GetFields())
        {
            if (field.Name.StartsWith("render_"))
            {
                field.SetValue(character, new GameObject(field.Name).AddComponent<SpriteRenderer>());
            }
            else if (field.Name.StartsWith("sprites_"))
            {
                field.SetValue(character, Enumerable.Range(0, count).Select(i => new Sprite { name = field.Name + i }).ToArray());
            }
        }
        return character;
    }

    /// <summary>
    /// Randomizes again, from a fixed seed, until the roll wanted comes up (at most 50 times).
    /// </summary>
    private static void RollUntil(System.Action randomize, System.Func<bool> rolled)
    {
        Random.InitState(1);
        for (int roll = 0; roll < 50; roll++)
        {
            randomize();
            if (rolled()) { return; }
        }
    }

    [Fact]
    public void Female_has_no_facial_hair_and_her_clothes_and_eyewear_follow_the_rules()
    {
        var girl = Character();
        girl.randomize_Female();
        Assert.Null(girl.render_Facial_Hair_Layer_A.sprite);
        Assert.Null(girl.render_Facial_Hair_Layer_B.sprite);
        // Bare chest (clothes A 0) with pants 0 drops the pants; a hat with eyewear puts it in front.
        Assert.Null(girl.render_Clothes_Layer_C.sprite);
        Assert.Equal(1, girl.render_Eyewear.sortingOrder);

        // Without a hat, eyewear 0 goes under the hair, any other at -3.
        girl.sprites_Headgear = new Sprite[] { null };
        girl.randomize_Female();
        Assert.Equal(-4, girl.render_Eyewear.sortingOrder);
        girl.sprites_Eyewear = new[] { girl.sprites_Eyewear[0], new Sprite { name = "Eyewear_1" } };
        RollUntil(girl.randomize_Female, () => girl.render_Eyewear.sprite != girl.sprites_Eyewear[0]);
        Assert.Equal(girl.sprites_Eyewear[1], girl.render_Eyewear.sprite);
        Assert.Equal(-3, girl.render_Eyewear.sortingOrder);

        // With a shirt, underwear 0 drops the pants.
        girl.sprites_Clothes_Layer_A = new[] { girl.sprites_Clothes_Layer_A[0], new Sprite { name = "Shirt" } };
        RollUntil(girl.randomize_Female, () => girl.render_Clothes_Layer_A.sprite != girl.sprites_Clothes_Layer_A[0]);
        Assert.Equal(girl.sprites_Clothes_Layer_B[0], girl.render_Clothes_Layer_B.sprite);
        Assert.Null(girl.render_Clothes_Layer_C.sprite);
    }

    [Fact]
    public void Male_has_no_hat_earrings_or_flowers_and_his_neckwear_follows_the_clothes()
    {
        var boy = Character();
        // The male generator reads pants 1, so that array needs two sprites.
        boy.sprites_Clothes_Layer_C = new[] { boy.sprites_Clothes_Layer_C[0], new Sprite { name = "Pants_1" } };
        RollUntil(boy.randomize_Male, () => boy.render_Clothes_Layer_C.sprite == boy.sprites_Clothes_Layer_C[1]);
        Assert.Null(boy.render_Headgear.sprite);
        Assert.Null(boy.render_Earrings.sprite);
        Assert.Null(boy.render_Earrings_Left.sprite);
        Assert.Null(boy.render_Flowers.sprite);
        // Clothes A has one sprite, so he is shirtless and wears no neckwear; pants 1 puts it at -10.
        Assert.Null(boy.render_Neckwear.sprite);
        Assert.Equal(boy.sprites_Clothes_Layer_C[1], boy.render_Clothes_Layer_C.sprite);
        Assert.Equal(-10, boy.render_Neckwear.sortingOrder);
    }

    [Fact]
    public void Randomize_all_fills_every_layer_but_two_and_a_type_roll_sets_one_flag()
    {
        var character = Character();
        character.render_Eyes.color = new Color(1f, 0f, 0f);
        character.randomize_All();
        var renderers = typeof(scr_Generate_Character).GetFields().Where(field => field.Name.StartsWith("render_"))
            .ToDictionary(field => field.Name, field => (SpriteRenderer)field.GetValue(character));
        Assert.All(renderers, layer => Assert.Equal(layer.Key is "render_Facial_Hair_Layer_C" or "render_Ornaments", layer.Value.sprite == null));
        Assert.Equal(Color.white, character.render_Eyes.color);

        character.generate_Girl = character.generate_Boy = true;
        character.sprites_Clothes_Layer_C = new[] { character.sprites_Clothes_Layer_C[0], new Sprite { name = "Pants_1" } };
        Random.InitState(1);
        character.randomize_Type();
        Assert.Single(new[] { character.generate_All, character.generate_Girl, character.generate_Boy }, flag => flag);
    }

    [Fact]
    public void Start_copies_the_layer_orders_onto_the_renderers()
    {
        var character = Character();
        character.layer_Hairstyles = 7;
        character.layer_Earrings_Left = -2;
        character.gameObject.SendMessage("Start");
        Assert.Equal(7, character.render_Hairstyles.sortingOrder);
        Assert.Equal(-2, character.render_Earrings_Left.sortingOrder);
    }

    [Fact]
    public void A_second_click_of_the_current_sprite_takes_a_part_off_but_not_the_body_face_or_shirt()
    {
        var character = Character();
        var target = new GameObject("Target").AddComponent<scr_Character_Target>();
        target.CenterCharacter = character.gameObject;
        target.gameObject.SendMessage("Start");
        var sprite = new Sprite { name = "Part" };
        foreach (var part in new[] { "Eyebrows", "Mouth_Accents", "Clothes_Layer_B", "Clothes_Layer_C", "Eyewear", "Hairstyles",
            "Facial_Hair_Layer_A", "Facial_Hair_Layer_B", "Facial_Hair_Layer_C", "Headgear", "Neckwear", "Ornaments", "Earrings",
            "Flowers", "Earrings_Left", "Body_Tones", "Eyes", "Mouths", "Noses", "Clothes_Layer_A" })
        {
            var change = typeof(scr_Character_Target).GetMethod("change_" + part);
            var renderer = (SpriteRenderer)typeof(scr_Generate_Character).GetField("render_" + part).GetValue(character);
            change.Invoke(target, new object[] { sprite });
            Assert.Equal(sprite, renderer.sprite);
            change.Invoke(target, new object[] { sprite });
            bool stays = part is "Body_Tones" or "Eyes" or "Mouths" or "Noses" or "Clothes_Layer_A";
            Assert.Equal(stays ? sprite : null, renderer.sprite);
        }
    }

    [Fact]
    public void A_dissolve_renders_both_cameras_into_textures_until_the_time_is_up()
    {
        var from = new GameObject("From").AddComponent<Camera>();
        var to = new GameObject("To").AddComponent<Camera>();
        to.enabled = false;
        var manager = new GameObject("Transition").AddComponent<CameraTransitionManager>();
        manager.DissolveBetween(from, to, 2f);
        Time.deltaTime = 1f;

        manager.gameObject.SendMessage("Update");
        Assert.NotNull(from.targetTexture);
        Assert.NotNull(to.targetTexture);
        Assert.True(from.enabled && to.enabled);

        manager.gameObject.SendMessage("Update");
        Assert.False(from.enabled);
        Assert.True(to.enabled);
        Assert.Null(to.targetTexture);
    }
}
