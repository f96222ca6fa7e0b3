/*
 * Routes appearance edits from the interface to one of two characters. TargetCharacter holds the
 * character being edited. Start points it at CenterCharacter, and target_FirstCharacter and
 * target_SecondCharacter switch it between the two. Each change_ method writes a sprite into one
 * renderer of the target's scr_Generate_Character, and most of them remove the layer if the sprite
 * passed in is already shown. Each colorize_ method passes a material to the matching change_Mat_
 * method on that same component, which decides how it is applied.
 */
using UnityEngine;

public class scr_Character_Target : MonoBehaviour {

	/// <summary>
	/// This flag and Target_CenterCharacter record which slot is selected. The two target_ methods
	/// always set them as opposites, together with TargetCharacter.
	/// </summary>
	public bool Target_RightCharacter;

	public GameObject CenterCharacter;
	public GameObject RightCharacter;
	/// <summary>
	/// Every method except change_ToRandomizeBoth edits this object. It must carry
	/// scr_Generate_Character, because GetComponent returns null otherwise and the member access
	/// that follows throws.
	/// </summary>
	public GameObject TargetCharacter;

	/// <summary>
	/// Starts as true so that the flags agree with Start, which selects the center character first.
	/// </summary>
	public bool Target_CenterCharacter = true;

	// Use this for initialization
	void Start () {

		// Replaces any TargetCharacter set in the inspector, so the center character is the first
		// target. Calls made before Start act on whatever the inspector held.
		TargetCharacter = CenterCharacter;

	}

	/// <summary>
	/// The reference and both flags are changed in one place so they cannot disagree.
	/// </summary>
	public void target_FirstCharacter (){
		
		Target_CenterCharacter = true;
		Target_RightCharacter = false;
		TargetCharacter = CenterCharacter;
		    
	}

	public void target_SecondCharacter (){

		Target_CenterCharacter = false;
		Target_RightCharacter = true;
		TargetCharacter = RightCharacter;
	
	}
	
	/// <summary>
	/// Ignores the current target and rerolls both characters, calling randomize_Type on each.
	/// </summary>
	public void change_ToRandomizeBoth () {

		CenterCharacter.GetComponent<scr_Generate_Character>().randomize_Type ();
		RightCharacter.GetComponent<scr_Generate_Character>().randomize_Type ();

	}

	/// <summary>
	/// Affects only the selected character. The other one keeps its look.
	/// </summary>
	public void change_ToRandomizeOne() {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().randomize_All ();
		
	}

	public void change_ToGirl() {

		TargetCharacter.GetComponent<scr_Generate_Character>().randomize_Female ();

	}
	
	public void change_ToBoy() {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().randomize_Male ();
		
	}




	/// <summary>
	/// The sprite is assigned with no toggle, so passing the sprite already shown leaves it
	/// unchanged. Passing null would clear the body layer.
	/// </summary>
	public void change_Body_Tones(Sprite changeto){
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Body_Tones.sprite = changeto;
		
	}
	

	/// <summary>
	/// Toggles the layer. For example, if the eyebrows show sprite X and this is called with X,
	/// changeto becomes null and the layer is cleared. Calling it again with X shows X once more,
	/// and a different sprite Y simply replaces X.
	/// </summary>
	public void change_Eyebrows(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Eyebrows.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Eyebrows.sprite = changeto;
		
	}
	
	/// <summary>
	/// Unlike eyebrows, eyes are always assigned, so this layer cannot be toggled off by choosing
	/// the same sprite twice.
	/// </summary>
	public void change_Eyes(Sprite changeto){

	    TargetCharacter.GetComponent<scr_Generate_Character>().render_Eyes.sprite = changeto;
		
	}
	
	/// <summary>
	/// Mouths are always assigned, like eyes, and have no toggle.
	/// </summary>
	public void change_Mouths(Sprite changeto){
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Mouths.sprite = changeto;
		
	}
	
	/// <summary>
	/// Mouth accents use the same toggle as eyebrows: choosing the current sprite clears it.
	/// </summary>
	public void change_Mouth_Accents(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Mouth_Accents.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Mouth_Accents.sprite = changeto;
		
	}
	
	/// <summary>
	/// Noses are assigned directly, with no toggle.
	/// </summary>
	public void change_Noses(Sprite changeto){
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Noses.sprite = changeto;
		
	}
	
	/// <summary>
	/// Clothes layer A is always assigned, while layers B and C toggle, so the base clothing cannot
	/// be removed by choosing it again.
	/// </summary>
	public void change_Clothes_Layer_A(Sprite changeto){
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Clothes_Layer_A.sprite = changeto;
		
	}
	
	/// <summary>
	/// Choosing the sprite already on layer B clears it, leaving layers A and C as they were.
	/// </summary>
	public void change_Clothes_Layer_B(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Clothes_Layer_B.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Clothes_Layer_B.sprite = changeto;
		
	}
	
	public void change_Clothes_Layer_C(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Clothes_Layer_C.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Clothes_Layer_C.sprite = changeto;
		
	}
	
	/// <summary>
	/// Eyewear, like the remaining accessory layers below, is removed by choosing the sprite it
	/// already shows.
	/// </summary>
	public void change_Eyewear(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Eyewear.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Eyewear.sprite = changeto;
		
	}
	
	public void change_Hairstyles(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Hairstyles.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Hairstyles.sprite = changeto;
		
	}
	
	/// <summary>
	/// The three facial hair layers are separate renderers, and each one toggles on its own.
	/// </summary>
	public void change_Facial_Hair_Layer_A(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Facial_Hair_Layer_A.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Facial_Hair_Layer_A.sprite = changeto;
		
	}
	
	public void change_Facial_Hair_Layer_B(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Facial_Hair_Layer_B.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Facial_Hair_Layer_B.sprite = changeto;
		
	}
	
	public void change_Facial_Hair_Layer_C(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Facial_Hair_Layer_C.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Facial_Hair_Layer_C.sprite = changeto;
		
	}
	
	/// <summary>
	/// Choosing the same headgear twice leaves the head bare.
	/// </summary>
	public void change_Headgear(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Headgear.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Headgear.sprite = changeto;
		
	}
	
	public void change_Neckwear(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Neckwear.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Neckwear.sprite = changeto;
		
	}
	
	public void change_Ornaments(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Ornaments.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Ornaments.sprite = changeto;
		
	}
	
	public void change_Earrings(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Earrings.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Earrings.sprite = changeto;
		
	}
	
	public void change_Flowers(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Flowers.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Flowers.sprite = changeto;
		
	}
	
	/// <summary>
	/// Left earrings use their own renderer, separate from render_Earrings, so each side toggles
	/// and is replaced independently.
	/// </summary>
	public void change_Earrings_Left(Sprite changeto){
		
		if (changeto == TargetCharacter.GetComponent<scr_Generate_Character>().render_Earrings_Left.sprite)
		{
			changeto = null;
		}
		
		TargetCharacter.GetComponent<scr_Generate_Character>().render_Earrings_Left.sprite = changeto;
		
	}




	/// <summary>
	/// Each colorize_ method hands its material to the target's generator. It leaves the sprite
	/// alone, so the color persists only as far as change_Mat_ applies it.
	/// </summary>
	public void colorize_Body_Tones (Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Body_Tones(PassMaterial);

	}
	
	
	public void colorize_Eyebrows (Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Eyebrows(PassMaterial);
		
	}



	public void colorize_Eyes(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Eyes(PassMaterial);
		
	}
	
	
	public void colorize_Mouths(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Mouths(PassMaterial);
		
	}
	
	public void colorize_Mouth_Accents (Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Mouth_Accents(PassMaterial);
		
	}
	
	public void colorize_Noses(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Noses(PassMaterial);
		
	}
	
	public void colorize_Clothes_Layer_A(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Clothes_Layer_A(PassMaterial);
		
	}
	
	
	public void colorize_Clothes_Layer_B(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Clothes_Layer_B(PassMaterial);
		
	}
	
	
	public void colorize_Clothes_Layer_C(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Clothes_Layer_C(PassMaterial);
		
	}
	
	
	public void colorize_Eyewear(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Eyewear(PassMaterial);
		
	}
	

	/// <summary>
	/// Recolors only the selected character's hair. Switching targets first is needed to recolor
	/// the other character.
	/// </summary>
	public void colorize_Hairstyles(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Hairstyles(PassMaterial);
		
	}
	
	
	public void colorize_Facial_Hair_Layer_A(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Facial_Hair_Layer_A(PassMaterial);
		
	}
	
	public void colorize_Facial_Hair_Layer_B(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Facial_Hair_Layer_B(PassMaterial);
		
	}
	
	
	public void colorize_Facial_Hair_Layer_C(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Facial_Hair_Layer_C(PassMaterial);
		
	}
	

	public void colorize_Headgear(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Headgear(PassMaterial);
		
	}
	
	
	public void colorize_Neckwear(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Neckwear(PassMaterial);
		
	}
	
	
	public void colorize_Ornaments(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Ornaments(PassMaterial);
		
	}
	
	public void colorize_Earrings(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Earrings(PassMaterial);
		
	}
	
	
	/// <summary>
	/// As with the other colorize_ methods, a character without scr_Generate_Character makes this
	/// call throw.
	/// </summary>
	public void colorize_Flowers(Material PassMaterial) {
		
		TargetCharacter.GetComponent<scr_Generate_Character>().change_Mat_Flowers(PassMaterial);
		
	}

}
