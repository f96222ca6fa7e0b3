using UnityEngine;
using System.Linq;

/// <summary>
/// Builds one avatar from stacked SpriteRenderers, one per layer, each filled from its matching
/// sprite array. Every sprites_ array used by a randomize method must hold at least one entry:
/// Random.Range(0, 0) returns 0 and indexing an empty array throws.
/// </summary>
public class scr_Generate_Character : MonoBehaviour 
{
    /// <summary>
    /// When set, Start ignores the three type flags below and rolls one of them itself.
    /// </summary>
    public bool generate_RandomType;
    
    /// <summary>
    /// Type flags. Start and randomize_Type run every flag that is true, in the order All, Girl,
    /// Boy, so the last generator to run decides the final look.
    /// </summary>
    public bool generate_All;
    public bool generate_Girl;
    public bool generate_Boy;
    
    public SpriteRenderer render_Body_Tones;
    public SpriteRenderer render_Eyebrows;
    public SpriteRenderer render_Eyes;
    public SpriteRenderer render_Mouths;
    public SpriteRenderer render_Mouth_Accents;
    public SpriteRenderer render_Noses;
    
    public SpriteRenderer render_Clothes_Layer_A;
    public SpriteRenderer render_Clothes_Layer_B;
    public SpriteRenderer render_Clothes_Layer_C;
    
    public SpriteRenderer render_Eyewear;
    public SpriteRenderer render_Hairstyles;
    
    public SpriteRenderer render_Facial_Hair_Layer_A;
    public SpriteRenderer render_Facial_Hair_Layer_B;
    public SpriteRenderer render_Facial_Hair_Layer_C;
    
    public SpriteRenderer render_Headgear;
    public SpriteRenderer render_Neckwear;
    
    public SpriteRenderer render_Ornaments;
    public SpriteRenderer render_Earrings;
    public SpriteRenderer render_Flowers;
    public SpriteRenderer render_Earrings_Left;
    
    /// <summary>
    /// Index 0 of several of these arrays has a special meaning in the generators: for example,
    /// clothes layer A at 0 counts as shirtless and eyewear at 0 is drawn under the hair.
    /// </summary>
    public Sprite[] sprites_Body_Tones;
    public Sprite[] sprites_Eyebrows;
    public Sprite[] sprites_Eyes;
    public Sprite[] sprites_Mouths;
    public Sprite[] sprites_Mouth_Accents;
    public Sprite[] sprites_Noses;
    
    public Sprite[] sprites_Clothes_Layer_A;
    public Sprite[] sprites_Clothes_Layer_B;
    public Sprite[] sprites_Clothes_Layer_C;
    
    public Sprite[] sprites_Eyewear;
    public Sprite[] sprites_Hairstyles;
    /// <summary>
    /// Hairstyle pools. sprites_Hairstyles is rebuilt from these on every randomize call, so values
    /// set on it in the Inspector are replaced.
    /// </summary>
    public Sprite[] sprites_Hairstyles_Both;
    public Sprite[] sprites_Hairstyles_Female;
    public Sprite[] sprites_Hairstyles_Male;
    
    public Sprite[] sprites_Facial_Hair_Layer_A;
    public Sprite[] sprites_Facial_Hair_Layer_B;
    public Sprite[] sprites_Facial_Hair_Layer_C;
    
    public Sprite[] sprites_Headgear;
    public Sprite[] sprites_Neckwear;
    
    public Sprite[] sprites_Ornaments;
    public Sprite[] sprites_Earrings;
    public Sprite[] sprites_Flowers;
    public Sprite[] sprites_Earrings_Left;
    
    
    /// <summary>
    /// Sorting orders copied onto the renderers in Start. The female and male generators later
    /// overwrite the eyewear order. Every generator puts the neckwear order back to
    /// layer_Neckwear, and the male generator can then move it to -10.
    /// </summary>
    public int layer_Body_Tones;
    public int layer_Eyebrows;
    public int layer_Eyes;
    public int layer_Mouths;
    public int layer_Mouth_Accents;
    public int layer_Noses;
    
    public int layer_Clothes_Layer_A;
    public int layer_Clothes_Layer_B;
    public int layer_Clothes_Layer_C;
    
    public int layer_Eyewear;
    public int layer_Hairstyles;
    
    public int layer_Facial_Hair_Layer_A;
    public int layer_Facial_Hair_Layer_B;
    public int layer_Facial_Hair_Layer_C;
    
    public int layer_Headgear;
    public int layer_Neckwear;
    
    public int layer_Ornaments;
    public int layer_Earrings;
    public int layer_Flowers;
    public int layer_Earrings_Left;
    
    
    void Start()
    {
        // Sorting orders must be in place before the first randomize call, because the generators
        // below change some of them only in certain cases.
        render_Body_Tones.sortingOrder =        layer_Body_Tones;
        render_Eyebrows.sortingOrder =          layer_Eyebrows;
        render_Eyes.sortingOrder =              layer_Eyes;
        render_Mouths.sortingOrder =            layer_Mouths;
        render_Mouth_Accents.sortingOrder =     layer_Mouth_Accents;
        render_Noses.sortingOrder =             layer_Noses;
        
        render_Clothes_Layer_A.sortingOrder =   layer_Clothes_Layer_A;
        render_Clothes_Layer_B.sortingOrder =   layer_Clothes_Layer_B;
        render_Clothes_Layer_C.sortingOrder =   layer_Clothes_Layer_C;
        
        render_Eyewear.sortingOrder =           layer_Eyewear;
        render_Hairstyles.sortingOrder =        layer_Hairstyles;
        
        render_Facial_Hair_Layer_A.sortingOrder = layer_Facial_Hair_Layer_A;
        render_Facial_Hair_Layer_B.sortingOrder = layer_Facial_Hair_Layer_B;
        render_Facial_Hair_Layer_C.sortingOrder = layer_Facial_Hair_Layer_C;
        
        render_Headgear.sortingOrder =          layer_Headgear;
        render_Neckwear.sortingOrder =          layer_Neckwear;
        
        render_Ornaments.sortingOrder =         layer_Ornaments;
        render_Earrings.sortingOrder =          layer_Earrings;
        render_Flowers.sortingOrder =           layer_Flowers;
        render_Earrings_Left.sortingOrder =     layer_Earrings_Left;
        
        
        if (generate_RandomType)
        {
            //  1 in 3 chance to be All, Girl, or Boy
            // Roll random type three times
            int randomNumber = 0;
            // Random.Range with int arguments excludes the upper bound, so the result is 0, 1 or
            // 2. Only the last call decides the type.
            randomNumber = Random.Range (0, 3);
            randomNumber = Random.Range (0, 3);
            randomNumber = Random.Range (0, 3);
            switch (randomNumber) 
            {
                case 0: 
                    generate_All = true;
                    generate_Girl = false;
                    generate_Boy = false;
                    break;
                    
                case 1: 
                    generate_All = false;
                    generate_Girl = true;
                    generate_Boy = false;
                    break;
                    
                case 2: 
                    generate_All = false;
                    generate_Girl = false;
                    generate_Boy = true;
                    break;
                    
                default:
                    generate_All = true;
                    generate_Girl = false;
                    generate_Boy = false;
                    break;
            } // End switch
        } // End randomized type start gen
        
        // These are separate ifs rather than an else chain, so flags set by hand in the Inspector
        // can run more than one generator.
        if (generate_All) 
        {
            randomize_All();
        } // End gen All start
        
        if (generate_Girl) 
        {
            randomize_Female();
        } // End gen Female start
        
        if (generate_Boy) 
        {
            randomize_Male();
        } // End gen Male start
        
    } // End Start

    void Update()
    {

    } // End Update


    /// <summary>
    /// Puts every layer's tint back to white, so a colour applied before a reroll does not carry
    /// over. Materials are left as they are.
    /// </summary>
    public void reset_Coloring()
    {
        // Reset coloring to white
        render_Body_Tones.color = Color.white;
        render_Eyebrows.color = Color.white;
        render_Eyes.color = Color.white;
        render_Mouths.color = Color.white;
        render_Mouth_Accents.color = Color.white;
        render_Noses.color = Color.white;
        
        render_Clothes_Layer_A.color = Color.white;
        render_Clothes_Layer_B.color = Color.white;
        render_Clothes_Layer_C.color = Color.white;
        
        render_Eyewear.color = Color.white;
        render_Hairstyles.color = Color.white;
        
        render_Facial_Hair_Layer_A.color = Color.white;
        render_Facial_Hair_Layer_B.color = Color.white;
        render_Facial_Hair_Layer_C.color = Color.white;
        
        render_Headgear.color = Color.white;
        render_Neckwear.color = Color.white;
        
        render_Ornaments.color = Color.white;
        render_Earrings.color = Color.white;
        render_Flowers.color = Color.white;
        render_Earrings_Left.color = Color.white;
    } // End reset_Coloring


    /// <summary>
    /// Same one-in-three roll as in Start, but it always rolls, whatever generate_RandomType holds.
    /// It sets only the rolled flag true and the other two false.
    /// </summary>
    public void randomize_Type() 
    {
        // 1 in 3 chance to become All, Girl, or Boy
        // Roll random type three times
        int randomNumber = 0;
        randomNumber = Random.Range (0, 3);
        randomNumber = Random.Range (0, 3);
        randomNumber = Random.Range (0, 3);
        switch (randomNumber) 
        {
            case 0: 
                generate_All = true;
                generate_Girl = false;
                generate_Boy = false;
                break;
                
            case 1: 
                generate_All = false;
                generate_Girl = true;
                generate_Boy = false;
                break;
                
            case 2: 
                generate_All = false;
                generate_Girl = false;
                generate_Boy = true;
                break;
                
            default:
                generate_All = true;
                generate_Girl = false;
                generate_Boy = false;
                break;
        }
        
        if (generate_All) 
        {
            randomize_All();
        } // End gen All start
        
        if (generate_Girl) 
        {
            randomize_Female();
        } // End gen Female start
        
        if (generate_Boy) 
        {
            randomize_Male();
        } // End gen Male start
        
    } // End of randomize type


    /// <summary>
    /// Fills every layer except facial hair C and ornaments, with no pairing rules between layers.
    /// </summary>
    public void randomize_All()
    {
        // Set option on/off
        generate_All = true;
        
        // Set all hairstyles
        sprites_Hairstyles = sprites_Hairstyles_Both.Concat (sprites_Hairstyles_Female).Concat (sprites_Hairstyles_Male).Concat (sprites_Hairstyles_Male).ToArray();
        
        // Reset coloring
        reset_Coloring();
        
        // Get a random sprite
        Sprite renderSprite = null;
        
        // Select random body tones morph
        renderSprite = sprites_Body_Tones [Random.Range(0, sprites_Body_Tones.Length)];
        // Update renderer
        render_Body_Tones.sprite = renderSprite;
        
        // Select random eyebrows morph
        renderSprite = sprites_Eyebrows [Random.Range(0, sprites_Eyebrows.Length)];
        // Update renderer
        render_Eyebrows.sprite = renderSprite;
        
        // Select random eyes morph
        renderSprite = sprites_Eyes [Random.Range(0, sprites_Eyes.Length)];
        // Update renderer
        render_Eyes.sprite = renderSprite;
        
        // Select random mouths morph
        renderSprite = sprites_Mouths [Random.Range(0, sprites_Mouths.Length)];
        // Update renderer
        render_Mouths.sprite = renderSprite;
        
        // Select random mouth accents morph
        renderSprite = sprites_Mouth_Accents [Random.Range(0, sprites_Mouth_Accents.Length)];
        // Update renderer
        render_Mouth_Accents.sprite = renderSprite;
        
        // Select random noses morph
        renderSprite = sprites_Noses [Random.Range(0, sprites_Noses.Length)];
        // Update renderer
        render_Noses.sprite = renderSprite;
        
        // Select a random shirt/jacket (including shirtless)
        renderSprite = sprites_Clothes_Layer_A [Random.Range(0, sprites_Clothes_Layer_A.Length)];
        // Update renderer
        render_Clothes_Layer_A.sprite = renderSprite;
        
        // Select a random underwear/pants layer
        renderSprite = sprites_Clothes_Layer_B [Random.Range(0, sprites_Clothes_Layer_B.Length)];
        // Update renderer
        render_Clothes_Layer_B.sprite = renderSprite;
        
        // Select a random pants layer
        renderSprite = sprites_Clothes_Layer_C [Random.Range(0, sprites_Clothes_Layer_C.Length)];
        // Update renderer
        render_Clothes_Layer_C.sprite = renderSprite;
        
        // Select a random eyeware 
        renderSprite = sprites_Eyewear [Random.Range(0, sprites_Eyewear.Length)];
        // Update renderer
        render_Eyewear.sprite = renderSprite;
        
        
        // Select a random hairstyle
        renderSprite = sprites_Hairstyles [Random.Range(0, sprites_Hairstyles.Length)];
        // Update renderer
        render_Hairstyles.sprite = renderSprite;
        
        
        // Select random facial hair A
        renderSprite = sprites_Facial_Hair_Layer_A [Random.Range(0, sprites_Facial_Hair_Layer_A.Length)];
        // Update renderer
        render_Facial_Hair_Layer_A.sprite = renderSprite;
        // Select random facial hair B
        renderSprite = sprites_Facial_Hair_Layer_B [Random.Range(0, sprites_Facial_Hair_Layer_B.Length)];
        // Update renderer
        render_Facial_Hair_Layer_B.sprite = renderSprite;
        
        // Select a random hat
        renderSprite = sprites_Headgear [Random.Range(0, sprites_Headgear.Length)];
        // Update renderer
        render_Headgear.sprite = renderSprite;
        
        // Select a random neck wear
        renderSprite = sprites_Neckwear [Random.Range(0, sprites_Neckwear.Length)];
        // Update renderer
        render_Neckwear.sortingOrder = layer_Neckwear;
        render_Neckwear.sprite = renderSprite;
        
        // Select a random earring 
        renderSprite = sprites_Earrings [Random.Range(0, sprites_Earrings.Length)];
        // Update renderer
        render_Earrings.sprite = renderSprite;
        
        // Select a random flower
        renderSprite = sprites_Flowers [Random.Range(0, sprites_Flowers.Length)];
        // Update renderer
        render_Flowers.sprite = renderSprite;
        
        // Select a random earring left
        renderSprite = sprites_Earrings_Left [Random.Range(0, sprites_Earrings_Left.Length)];
        // Update renderer
        render_Earrings_Left.sprite = renderSprite;
        
    } // End generating All


    /// <summary>
    /// Female variant. The clothing layers depend on each other and facial hair is hidden. The
    /// eyewear sorting order is set again on every call.
    /// </summary>
    public void randomize_Female()
    {
        // Set option on/off
        generate_Girl = true;
        
        // Set Female hairstyles
        sprites_Hairstyles = sprites_Hairstyles_Both.Concat (sprites_Hairstyles_Female).Concat (sprites_Hairstyles_Female).ToArray();
        
        // Reset coloring
        reset_Coloring();
        
        // Get a random sprite
        Sprite renderSprite = null;
        
        // Select random body tones morph
        renderSprite = sprites_Body_Tones [Random.Range(0, sprites_Body_Tones.Length)];
        // Update renderer
        render_Body_Tones.sprite = renderSprite;
        
        // Select random eyebrows morph
        renderSprite = sprites_Eyebrows [Random.Range(0, sprites_Eyebrows.Length)];
        // Update renderer
        render_Eyebrows.sprite = renderSprite;
        
        // Select random eyes morph
        renderSprite = sprites_Eyes [Random.Range(0, sprites_Eyes.Length)];
        // Update renderer
        render_Eyes.sprite = renderSprite;
        
        // Select random mouths morph
        renderSprite = sprites_Mouths [Random.Range(0, sprites_Mouths.Length)];
        // Update renderer
        render_Mouths.sprite = renderSprite;
        
        // Select random mouth accents morph
        renderSprite = sprites_Mouth_Accents [Random.Range(0, sprites_Mouth_Accents.Length)];
        // Update renderer
        render_Mouth_Accents.sprite = renderSprite;
        
        // Select random noses morph
        renderSprite = sprites_Noses [Random.Range(0, sprites_Noses.Length)];
        // Update renderer
        render_Noses.sprite = renderSprite;
        
        //  Clothes Layer_A: Shirt/Jacket (sprites_Clothes_Layer_A)
        //      If Shirt does not have sprite: 
        //          Clothes_Layer_B: Underwear/Pants (sprites_Clothes_Layer_B)
        //          Clothes_Layer_C: (has to have layer but not dependent) - (sprites_Clothes_Layer_C)
        //      If Shirt has sprite: 
        //          If Shirt has sprite only. Wear pants too. Clothes_Layer_B: Underwear/Pants (sprites_Clothes_Layer_B)
        //          If Clothes_Layer_C has sprite 1. Clothes_Layer_B at 0
        
        // Select a random shirt/jacket (including shirtless)
        renderSprite = sprites_Clothes_Layer_A [Random.Range(0, sprites_Clothes_Layer_A.Length)];
        // Update renderer
        render_Clothes_Layer_A.sprite = renderSprite;
        
        // Shirtless - Required check
        // Ignore shirt & jacket
        
        if (render_Clothes_Layer_A.sprite != sprites_Clothes_Layer_A[0]) 
        {
            // Assign to renderer
            renderSprite = sprites_Clothes_Layer_B [Random.Range(0, sprites_Clothes_Layer_B.Length)];
            // Update renderer
            render_Clothes_Layer_B.sprite = renderSprite;
        }
        
        // Select a random pants layer
        renderSprite = sprites_Clothes_Layer_C [Random.Range(0, sprites_Clothes_Layer_C.Length)];
        // Update renderer
        render_Clothes_Layer_C.sprite = renderSprite;
        
        // Check to see that Bare Chest and Pants Off are not confliting each other. Pants Off needs to only exist if shirt is off as well.
        if (render_Clothes_Layer_A.sprite == sprites_Clothes_Layer_A[0] && render_Clothes_Layer_C.sprite == sprites_Clothes_Layer_C[0]) 
        {
            // Remove sprite option
            render_Clothes_Layer_C.sprite = null;
        }
        
        // Clothes_Layer_C removed when Clothes_Layer_B at 0
        if (render_Clothes_Layer_B.sprite == sprites_Clothes_Layer_B[0]) 
        {
            // Remove sprite option
            render_Clothes_Layer_C.sprite = null;
        }
        
        // Select a random eyeware 
        renderSprite = sprites_Eyewear [Random.Range(0, sprites_Eyewear.Length)];
        // Update renderer
        render_Eyewear.sortingOrder = -3;
        // Eyewear starts at order -3 on each call. The checks further down may move it to -4 or 1
        // after the hat is picked, so keep those checks after the headgear step.
        render_Eyewear.sprite = renderSprite;
        
        // Select a random hairstyle
        renderSprite = sprites_Hairstyles [Random.Range(0, sprites_Hairstyles.Length)];
        // Update renderer
        render_Hairstyles.sprite = renderSprite;
        
        // No facial hair for secondary female character
        // Select random facial hair A
        renderSprite = sprites_Facial_Hair_Layer_A [Random.Range(0, sprites_Facial_Hair_Layer_A.Length)];
        // Update renderer
        render_Facial_Hair_Layer_A.sprite = null;
        // Select random facial hair B
        renderSprite = sprites_Facial_Hair_Layer_B [Random.Range(0, sprites_Facial_Hair_Layer_B.Length)];
        // Update renderer
        render_Facial_Hair_Layer_B.sprite = null;
        
        // Select a random hat
        renderSprite = sprites_Headgear [Random.Range(0, sprites_Headgear.Length)];
        // Update renderer
        render_Headgear.sprite = renderSprite;
        
        // Check if eyewear is the first option
        if (render_Eyewear.sprite == sprites_Eyewear[0]) 
        {
            // Place under hair
            render_Eyewear.sortingOrder = -4;
        }
        
        // Check to see if hat and eyewear have sprites
        if (render_Headgear.sprite != null && render_Eyewear.sprite != null) 
        {
            // Place in front of hair
            render_Eyewear.sortingOrder = 1;
        }
        
        // Select a random neck wear
        renderSprite = sprites_Neckwear [Random.Range(0, sprites_Neckwear.Length)];
        // Update renderer
        render_Neckwear.sortingOrder = layer_Neckwear;
        render_Neckwear.sprite = renderSprite;
        
        // Select a random earring 
        renderSprite = sprites_Earrings [Random.Range(0, sprites_Earrings.Length)];
        // Update renderer
        render_Earrings.sprite = renderSprite;
        
        // Select a random flower
        renderSprite = sprites_Flowers [Random.Range(0, sprites_Flowers.Length)];
        // Update renderer
        render_Flowers.sprite = renderSprite;
        
        // Select a random earring left
        renderSprite = sprites_Earrings_Left [Random.Range(0, sprites_Earrings_Left.Length)];
        // Update renderer
        render_Earrings_Left.sprite = renderSprite;
        
    } // End generating Female


    /// <summary>
    /// Male variant. Hats, earrings and flowers are hidden, and neckwear depends on the shirt and
    /// the pants layer. The male pool lists sprites_Hairstyles_Male six times, so male styles are
    /// weighted. For example, with 2 shared and 3 male sprites the pool holds 20 entries and each
    /// male style is drawn 6 times in 20.
    /// </summary>
    public void randomize_Male()
    {
        // Set option on/off
        generate_Boy = true;
        
        // Set Male hairstyles
        sprites_Hairstyles = sprites_Hairstyles_Both.Concat (sprites_Hairstyles_Male).Concat (sprites_Hairstyles_Male).Concat (sprites_Hairstyles_Male).Concat (sprites_Hairstyles_Male).Concat (sprites_Hairstyles_Male).Concat (sprites_Hairstyles_Male).ToArray();
        
        // Reset coloring
        reset_Coloring();
        
        // Get a random sprite
        Sprite renderSprite = null;
        
        // Select random body tones morph
        renderSprite = sprites_Body_Tones [Random.Range(0, sprites_Body_Tones.Length)];
        // Update renderer
        render_Body_Tones.sprite = renderSprite;
        
        // Select random eyebrows morph
        renderSprite = sprites_Eyebrows [Random.Range(0, sprites_Eyebrows.Length)];
        // Update renderer
        render_Eyebrows.sprite = renderSprite;
        
        // Select random eyes morph
        renderSprite = sprites_Eyes [Random.Range(0, sprites_Eyes.Length)];
        // Update renderer
        render_Eyes.sprite = renderSprite;
        
        // Select random mouths morph
        renderSprite = sprites_Mouths [Random.Range(0, sprites_Mouths.Length)];
        // Update renderer
        render_Mouths.sprite = renderSprite;
        
        // Select random mouth accents morph
        renderSprite = sprites_Mouth_Accents [Random.Range(0, sprites_Mouth_Accents.Length)];
        // Update renderer
        render_Mouth_Accents.sprite = renderSprite;
        
        // Select random noses morph
        renderSprite = sprites_Noses [Random.Range(0, sprites_Noses.Length)];
        // Update renderer
        render_Noses.sprite = renderSprite;
        
        //  Clothes Layer_A: Shirt/Jacket (sprites_Clothes_Layer_A)
        //      If Shirt does not have sprite: 
        //          Clothes_Layer_B: Underwear/Pants (sprites_Clothes_Layer_B)
        //          Clothes_Layer_C: (has to have layer but not dependent) - (sprites_Clothes_Layer_C)
        //      If Shirt has sprite: 
        //          If Shirt has sprite only. Wear pants too. Clothes_Layer_B: Underwear/Pants (sprites_Clothes_Layer_B)
        //          If Clothes_Layer_C has sprite 1. Clothes_Layer_B at 0
        
        // Select a random shirt/jacket (including shirtless)
        renderSprite = sprites_Clothes_Layer_A [Random.Range(0, sprites_Clothes_Layer_A.Length)];
        // Update renderer
        render_Clothes_Layer_A.sprite = renderSprite;
        
        // Shirtless - Required check
        // Ignore shirt & jacket
        
        if (render_Clothes_Layer_A.sprite != sprites_Clothes_Layer_A[0]) 
        {
            // Assign to renderer
            renderSprite = sprites_Clothes_Layer_B [Random.Range(0, sprites_Clothes_Layer_B.Length)];
            // Update renderer
            render_Clothes_Layer_B.sprite = renderSprite;
        }
        
        // Select a random pants layer
        renderSprite = sprites_Clothes_Layer_C [Random.Range(0, sprites_Clothes_Layer_C.Length)];
        // Update renderer
        render_Clothes_Layer_C.sprite = renderSprite;
        
        // Check to see that Bare Chest and Pants Off are not confliting each other. Pants Off needs to only exist if shirt is off as well.
        if (render_Clothes_Layer_A.sprite == sprites_Clothes_Layer_A[0] && render_Clothes_Layer_C.sprite == sprites_Clothes_Layer_C[0]) 
        {
            // Remove sprite option
            render_Clothes_Layer_C.sprite = null;
        }
        
        // Select a random eyeware 
        renderSprite = sprites_Eyewear [Random.Range(0, sprites_Eyewear.Length)];
        // Update renderer
        render_Eyewear.sortingOrder = -3;
        // Reset to -3 every call so a -4 left by an earlier roll does not persist. The male
        // generator never raises eyewear to 1, because the hat here is always null.
        render_Eyewear.sprite = renderSprite;
        
        // Select a random hairstyle
        renderSprite = sprites_Hairstyles [Random.Range(0, sprites_Hairstyles.Length)];
        // Update renderer
        render_Hairstyles.sprite = renderSprite;
        
        // Select random facial hair A
        renderSprite = sprites_Facial_Hair_Layer_A [Random.Range(0, sprites_Facial_Hair_Layer_A.Length)];
        // Update renderer
        render_Facial_Hair_Layer_A.sprite = renderSprite;
        // Select random facial hair B
        renderSprite = sprites_Facial_Hair_Layer_B [Random.Range(0, sprites_Facial_Hair_Layer_B.Length)];
        // Update renderer
        render_Facial_Hair_Layer_B.sprite = renderSprite;
        
        // Since Male characters will not have hat, rendering is false.
        // Select a random hat
        renderSprite = sprites_Headgear [Random.Range(0, sprites_Headgear.Length)];
        // Update renderer
        render_Headgear.sprite = null;
        
        // Check if eyewear is the first option
        if (render_Eyewear.sprite == sprites_Eyewear[0]) 
        {
            // Place under hair
            render_Eyewear.sortingOrder = -4;
        }
        
        // Select a random neck wear
        renderSprite = sprites_Neckwear [Random.Range(0, sprites_Neckwear.Length)];
        // Update renderer
        render_Neckwear.sortingOrder = layer_Neckwear;
        render_Neckwear.sprite = renderSprite;
        
        // Check to see if the shirt is null, then set neckwear sprite to null as well
        if (render_Clothes_Layer_A.sprite == sprites_Clothes_Layer_A[0]) 
        {
            // Remove sprite
            render_Neckwear.sprite = null;
        }
        
        // Clothes_Layer_C 1 only render when Neckwear is suspended - Required check
        if (render_Clothes_Layer_C.sprite == sprites_Clothes_Layer_C[1]) 
        {
            // Set sorting order
            render_Neckwear.sortingOrder = -10;
        }
        
        // Select a random earring 
        renderSprite = sprites_Earrings [Random.Range(0, sprites_Earrings.Length)];
        // Update renderer
        render_Earrings.sprite = null;
        
        // Select a random flower
        renderSprite = sprites_Flowers [Random.Range(0, sprites_Flowers.Length)];
        // Update renderer
        render_Flowers.sprite = null;
        
        // Select a random earring left
        renderSprite = sprites_Earrings_Left [Random.Range(0, sprites_Earrings_Left.Length)];
        // Update renderer
        render_Earrings_Left.sprite = null;
        
    } // End generating Male

    
    // APPLY MATERIAL (SWITCH MATERIAL)
    public void change_Mat_Body_Tones(Material GivenMaterial)
    {        
        // Assign material
        render_Body_Tones.material = GivenMaterial;
        
    } // End change_Mat_Body_Tones

    /// <summary>
    /// The material setters below are meant to be wired to UI events. Each one replaces the
    /// material of exactly one renderer.
    /// </summary>
    public void change_Mat_Eyebrows(Material GivenMaterial)
    {        
        // Assign material
        render_Eyebrows.material = GivenMaterial;
        
    } // End change_Mat_Eyebrows

    public void change_Mat_Eyes(Material GivenMaterial)
    {        
        // Assign material
        render_Eyes.material = GivenMaterial;
        
    } // End change_Mat_Eyes

    public void change_Mat_Mouths(Material GivenMaterial)
    {        
        // Assign material
        render_Mouths.material = GivenMaterial;
        
    } // End change_Mat_Mouths

    public void change_Mat_Mouth_Accents(Material GivenMaterial)
    {        
        // Assign material
        render_Mouth_Accents.material = GivenMaterial;
        
    } // End change_Mat_Mouth_Accents

    public void change_Mat_Noses(Material GivenMaterial)
    {        
        // Assign material
        render_Noses.material = GivenMaterial;
        
    } // End change_Mat_Noses

    public void change_Mat_Clothes_Layer_A(Material GivenMaterial)
    {        
        // Assign material
        render_Clothes_Layer_A.material = GivenMaterial;
        
    } // End change_Mat_Clothes_Layer_A

    public void change_Mat_Clothes_Layer_B(Material GivenMaterial)
    {        
        // Assign material
        render_Clothes_Layer_B.material = GivenMaterial;
        
    } // End change_Mat_Clothes_Layer_B

    public void change_Mat_Clothes_Layer_C(Material GivenMaterial)
    {        
        // Assign material
        render_Clothes_Layer_C.material = GivenMaterial;
        
    } // End change_Mat_Clothes_Layer_C

    public void change_Mat_Eyewear(Material GivenMaterial)
    {        
        // Assign material
        render_Eyewear.material = GivenMaterial;
        
    } // End change_Mat_Eyewear

    public void change_Mat_Hairstyles(Material GivenMaterial)
    {        
        // Assign material
        render_Hairstyles.material = GivenMaterial;
        
    } // End change_Mat_Hairstyles

    public void change_Mat_Facial_Hair_Layer_A(Material GivenMaterial)
    {        
        // Assign material
        render_Facial_Hair_Layer_A.material = GivenMaterial;
        
    } // End change_Mat_Facial_Hair_Layer_A

    public void change_Mat_Facial_Hair_Layer_B(Material GivenMaterial)
    {        
        // Assign material
        render_Facial_Hair_Layer_B.material = GivenMaterial;
        
    } // End change_Mat_Facial_Hair_Layer_B

    public void change_Mat_Facial_Hair_Layer_C(Material GivenMaterial)
    {        
        // Assign material
        render_Facial_Hair_Layer_C.material = GivenMaterial;
        
    } // End change_Mat_Facial_Hair_Layer_C

    public void change_Mat_Headgear(Material GivenMaterial)
    {        
        // Assign material
        render_Headgear.material = GivenMaterial;
        
    } // End change_Mat_Headgear

    public void change_Mat_Neckwear(Material GivenMaterial)
    {        
        // Assign material
        render_Neckwear.material = GivenMaterial;
        
    } // End change_Mat_Neckwear

    public void change_Mat_Ornaments(Material GivenMaterial)
    {        
        // Assign material
        render_Ornaments.material = GivenMaterial;
        
    } // End change_Mat_Ornaments

    public void change_Mat_Earrings(Material GivenMaterial)
    {        
        // Assign material
        render_Earrings.material = GivenMaterial;
        // Both earring renderers share one material so the left and right sides always match.
        render_Earrings_Left.material = GivenMaterial;
        
    } // End change_Mat_Earrings

    public void change_Mat_Flowers(Material GivenMaterial)
    {        
        // Assign material
        render_Flowers.material = GivenMaterial;
        
    } // End change_Mat_Flowers
    
} // End scr_Generate_Character
