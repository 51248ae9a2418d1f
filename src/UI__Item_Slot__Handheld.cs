/*
 * Builds the layered picture of one handheld item in a dressing slot from its numeric Id. Set
 * resets the slot pivot's position, angle and scale from the item's slot data in
 * _Dressing.handhelds. It then walks an ordered chain of mag.dressing.handheld.term predicates and
 * hands the slot to the first matching item method, or falls back to a single plain sprite. Each
 * item method calls Sprite_Init, sometimes followed by a bulk refresh, which shows the needed
 * number of slot objects and rebuilds the shared sprite_Names array; it then loads the sprites and
 * tints layers with palette colours chosen by Id. Set_Size runs last and sizes one sprite per
 * entry of sprite_Names, so that array's length carries the active layer count from the item
 * method to the sizing step.
 */
using UnityEngine;

/// <summary>
/// The slot being drawn is passed into every call as Cls, and the only field the methods change is
/// sprite_Names, which each Set call rebuilds before reading it. One instance can therefore fill
/// several slots in turn, provided each Set call finishes before the next one starts.
/// </summary>
public class UI__Item_Slot__Handheld : MyBehaviour {
	// Game system value //
	/// <summary> Add before work </summary>
	public Manager mag;
	// Parmanent value //
	/// <summary> Will change before work </summary>
	private string[] sprite_Names;
	/// <summary>
	/// Prefix that Sprite_Init puts in front of every name it builds. Names sent straight to
	/// Sprite_Refresh, as the trumpet ones are, must already carry it themselves.
	/// </summary>
	private readonly string slot_Name_Root = "Dressing_Slot_";

	// Sprites //
	public _Flower _flower = new _Flower();
	/// <summary>
	/// These holders, and _flower above, are created once with the component and are only read by
	/// the item methods below to get each item's base sprite names.
	/// </summary>
	public _Rose _rose = new _Rose();
	public _Torch _torch = new _Torch();
	public _Cup_Glass_Long _cup_Glass_Long = new _Cup_Glass_Long();
	public _Cup_Glass_Wine _cup_Glass_Wine = new _Cup_Glass_Wine();
	public _Cup_Glass_Juice _cup_Glass_Juice = new _Cup_Glass_Juice();
	public _Broom _broom = new _Broom();
	public _Umberlla _umberlla = new _Umberlla();
	public _Watering_Can _watering_Can = new _Watering_Can();
	public _Whistle _whistle = new _Whistle();
	public _Trumpet _trumpet = new _Trumpet();
	public _Light_Saber _light_Saber = new _Light_Saber();
	public _Laser_Gun _laser_Gun = new _Laser_Gun();
	public _Japanese_Reign_Title _japanese_Reign_Title = new _Japanese_Reign_Title();

	// Scripts //
	public void Set (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		// For any change, position and angle set is needed.. //
		PosZero (Cls.pivot);
		// The pivot is zeroed, then turned and scaled from the item's slot data on every call, so
		// no offset from the previous item stays on it. Broom later moves it off zero again with
		// its own offset.
		AngleSet (Cls.pivot, _Dressing.handhelds [Id].slot.angle);
		ScaleSet (Cls.pivot, _Dressing.handhelds [Id].slot.scale);
		// The checks run top to bottom and only the first predicate that accepts the Id selects a
		// method, so if two predicates accept the same Id, the earlier one wins. An Id that none
		// accepts gets Set_Common: one white sprite named in the item's slot data.
		if (mag.dressing.handheld.term.Flower__Single (Id)) Flower__Single (ref Cls, Id);
		else if (mag.dressing.handheld.term.Flower__Step_2 (Id)) Flower__Step_2 (ref Cls, Id);
		else if (mag.dressing.handheld.term.Flower__Step_1 (Id)) Flower__Step_1 (ref Cls, Id);
		else if (mag.dressing.handheld.term.Rose (Id)) Rose (ref Cls, Id);
		else if (mag.dressing.handheld.term.Torch (Id)) Torch (ref Cls, Id);
		else if (mag.dressing.handheld.term.Cup_Glass__Long (Id))Cup_Glass__Long (ref Cls, Id);
		else if (mag.dressing.handheld.term.Cup_Glass__Wine (Id))Cup_Glass__Wine (ref Cls, Id);
		else if (mag.dressing.handheld.term.Cup_Glass__Juice (Id))Cup_Glass__Juice (ref Cls, Id);
		else if (mag.dressing.handheld.term.Broom (Id))Broom (ref Cls, Id);
		else if (mag.dressing.handheld.term.Umberlla__Close (Id)) Umberlla__Close (ref Cls, Id);
		else if (mag.dressing.handheld.term.Umberlla__Open (Id)) Umberlla__Open (ref Cls, Id);
		else if (mag.dressing.handheld.term.Watering_Can (Id)) Watering_Can (ref Cls, Id);
		else if (mag.dressing.handheld.term.Whistle (Id))Whistle (ref Cls, Id);
		else if (mag.dressing.handheld.term.Trumpet (Id))Trumpet (ref Cls, Id);
		else if (mag.dressing.handheld.term.Light_Saber (Id))Light_Saber (ref Cls, Id);
		else if (mag.dressing.handheld.term.Laser_Gun (Id))Laser_Gun (ref Cls, Id);
		else if (mag.dressing.handheld.term.Japanese_Reign_Title (Id))Japanese_Reign_Title (ref Cls, Id);
		else Set_Common (ref Cls, Id);
		// Must stay after the dispatch. The item method has just rebuilt sprite_Names, and the
		// length of that array is the number of layers Set_Size resizes.
		Set_Size (ref Cls, Id);
	}
	/// <summary>
	/// Shows only layer 0, since Sprite_Init with Number 1 enables object 0 and disables the rest.
	/// Only that one entry is loaded through _Sprite_Refresh, under the slot prefix plus the name
	/// from the item's slot data, and then it is tinted white.
	/// </summary>
	private void Set_Common (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init (ref Cls, 1, _Dressing.handhelds [Id].slot.sprite_Name);
		_Sprite_Refresh (ref Cls);
		_Sprite_Color (ref Cls, _Palette.white);
	}
	/*
	 * This should be executed at the last phase of "Set".
	 */
	private void Set_Size (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		// Every active layer gets the same size, converted from the item's slot size by
		// MyExtension.TPS. The loop bound is sprite_Names.Length, so disabled layers beyond it are
		// not resized. For the trumpet, five entries mean five sprites are resized.
		for (int i = 0; i < sprite_Names.Length; i++) Sprite_Size (ref Cls.sprites [i], MyExtension.TPS (_Dressing.handhelds [Id].slot.size));
	}

	///<summary>  When using any sprites.
	/// To highlight the behaviour, seperate named methods are added.
	/// Number : total number of sprites, Sprite_Name : self explanatoy, Is_Sprite_Name_Depth : include three or two depth sprites.
	///</summary>
	private void Sprite_Init_Refresh (ref UI__Dressing_Slot__Handheld Cls, int Number, string Sprite_Name = "", bool Is_Sprite_Name_Depth = false) {
		// Loads every active layer in one pass as soon as the names are built. Methods that must
		// add a suffix to a single entry call Sprite_Init alone, append the suffix, and refresh
		// afterwards; refreshing here would load the names before the suffix is added.
		Sprite_Init (ref Cls, Number, Sprite_Name, Is_Sprite_Name_Depth);
		_Sprites_Refresh (ref Cls);
	}
	/// <summary>
	/// Number sets both how many slot objects are shown and the length of sprite_Names. Later
	/// helpers and Set_Size index Cls.sprites with indices below Number, so Number must not exceed
	/// the slot's sprite count.
	/// </summary>
	private void Sprite_Init (ref UI__Dressing_Slot__Handheld Cls, int Number, string Sprite_Name = "", bool Is_Sprite_Name_Depth = false) {
		for (int i = 0; i < Cls.sprites.Length; i++) {
			// Objects 0 to Number-1 are enabled and the rest disabled. The loop is bounded by
			// Cls.sprites.Length but indexes Cls.objs, so objs needs at least as many entries as
			// sprites.
			if (i < Number) True (Cls.objs [i]); else False (Cls.objs [i]);
		}

		// A new array is made on every call, so no name from the previous item survives, even when
		// the layer count is the same.
		sprite_Names = new string [Number];
		// Sets receives the array and the prefixed base name, for example the slot prefix plus
		// "Rose" for the rose. Depth suffixes and per-Id suffixes are appended to these entries
		// afterwards.
		Sets (ref sprite_Names, slot_Name_Root + Sprite_Name);
		// Only the counts 2 and 3 have a depth scheme. Broom and Trumpet pass no flag and build
		// their layer names themselves.
		if (Is_Sprite_Name_Depth) Sprite_Multi_Depth (Number);
	}
	/// <summary>
	/// For two layers, entry 0 gets the back suffix and entry 1 the front suffix. For three layers
	/// the entries get back, middle and front in that order. Any other Depth, 1 or 4 for example,
	/// leaves the names unchanged.
	/// </summary>
	private void Sprite_Multi_Depth (int Depth) {
		if (Depth == 2) {
			sprite_Names [0] += str_Back;
			sprite_Names [1] += str_Front;
		} else if (Depth == 3) {
			sprite_Names [0] += str_Back;
			sprite_Names [1] += str_Middle;
			sprite_Names [2] += str_Front;
		}
	}
	/// <summary>
	/// Appends one suffix to a single name entry, entry 0 by default. Only the name changes, so a
	/// refresh must follow before the sprite shows it.
	/// </summary>
	private void _String_Add (string String, int Start = 0) {
		String_Add (ref sprite_Names[Start], String);
	}
	/// <summary>
	/// Loads one layer, layer 0 by default, from the sprite_Names entry with the same index.
	/// Set_Common uses it when only layer 0 is shown.
	/// </summary>
	private void _Sprite_Refresh (ref UI__Dressing_Slot__Handheld Cls, int Start = 0) {
		Sprite_Refresh (ref Cls.sprites [Start], sprite_Names [Start]);
	}
	/// <summary>
	/// Passes the slot's whole sprite array and the whole name array to Sprites_Refresh, so that
	/// each active layer loads from its own entry.
	/// </summary>
	private void _Sprites_Refresh (ref UI__Dressing_Slot__Handheld Cls) {
		Sprites_Refresh (ref Cls.sprites, sprite_Names);
	}

	/// <summary>
	/// Tints one layer, layer 0 by default. Most item methods first call it with white for the base
	/// layer and then tint the upper layers from Start 1. The Japanese reign title instead passes
	/// an explicit layer index as Start.
	/// </summary>
	private void _Sprite_Color(ref UI__Dressing_Slot__Handheld Cls, Color _Color_1, int Start = 0) {
		Sprite_Color (ref Cls.sprites [Start], _Color_1);
	}
	/// <summary>
	/// Tints two consecutive layers from Start, with _Color_1 on Start and _Color_2 on Start+1.
	/// With Start 1 in a three-layer item, layers 1 and 2 are coloured and layer 0 keeps the colour
	/// set just before.
	/// </summary>
	private void _Sprite_Color(ref UI__Dressing_Slot__Handheld Cls, Color _Color_1, Color _Color_2, int Start = 0) {
		int i = 0;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_1);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_2);
		i++;
	}
	private void _Sprite_Color(ref UI__Dressing_Slot__Handheld Cls, Color _Color_1, Color _Color_2, Color _Color_3, int Start = 0) {
		int i = 0;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_1);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_2);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_3);
		i++;
	}
	/// <summary>
	/// Tints four consecutive layers from Start. The broom calls it with the default Start 0 for
	/// its four back and front layers.
	/// </summary>
	private void _Sprite_Color(ref UI__Dressing_Slot__Handheld Cls, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4, int Start = 0) {
		int i = 0;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_1);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_2);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_3);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_4);
		i++;
	}
	/// <summary>
	/// Tints five consecutive layers from Start; the trumpet uses it from layer 0. In every
	/// overload, Start plus the number of colours must not exceed the slot's sprite count, because
	/// Cls.sprites is indexed directly.
	/// </summary>
	private void _Sprite_Color(ref UI__Dressing_Slot__Handheld Cls, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4
	, Color _Color_5, int Start = 0) {
		int i = 0;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_1);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_2);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_3);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_4);
		i++;
		Sprite_Color (ref Cls.sprites [Start + i], _Color_5);
		i++;
	}
	/// <summary>
	/// Three depth layers (back, middle, front), where the front name also carries a variant suffix
	/// chosen by Id.
	/// </summary>
	private void Flower__Single (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init (ref Cls, 3, _flower.sprite_Name.single, true);
		// Red and white flowers have their own front sprite. Every other Id, yellow, green and
		// blue included, uses the standard front sprite and gets its colour from tinting instead.
		if (Id == _Dressing._id.handheld.flower.single.red) _String_Add (str_Red, 2);
		else if (Id == _Dressing._id.handheld.flower.single.white)_String_Add (str_White, 2);
		else _String_Add (str_Standard, 2);
		// The refresh comes after the suffix, so the front layer loads the variant name and not
		// the bare front name.
		_Sprites_Refresh (ref Cls);
		// Layer 0 is white for every Id. Layers 1 and 2 get the pair chosen below.
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		// Example: a yellow flower ends as white, yellow and _brown.b._3 on layers 0, 1 and 2. An
		// Id that matches none of the five colours gets no colour call for layers 1 and 2 here.
		if (Id == _Dressing._id.handheld.flower.single.yellow)_Sprite_Color (ref Cls, _Palette.yellow, _Palette._brown.b._3, i);
		else if (Id == _Dressing._id.handheld.flower.single.red) _Sprite_Color (ref Cls, _Palette.red, _Palette.white, i);
		else if (Id == _Dressing._id.handheld.flower.single.green) _Sprite_Color (ref Cls, _Palette._green.light, _Palette._green.b._3, i);
		else if (Id == _Dressing._id.handheld.flower.single.blue) _Sprite_Color (ref Cls, _Palette._blue.light, _Palette._blue.a._3, i);
		else if (Id == _Dressing._id.handheld.flower.single.white) _Sprite_Color (ref Cls, _Palette.white, _Palette.white, i);
	}
	/// <summary>
	/// Two depth layers, back and front, loaded in one pass. Layer 0 is white and layer 1 gets a
	/// single colour per Id.
	/// </summary>
	private void Flower__Step_2 (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 2, _flower.sprite_Name.step_2, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		// Green and blue use _green.b._3 and _blue.a._3, the shades the single flower puts on its
		// front layer, not the light ones it puts on its middle layer.
		if (Id == _Dressing._id.handheld.flower.step_2.yellow) _Sprite_Color (ref Cls, _Palette.yellow, i);
		else if (Id == _Dressing._id.handheld.flower.step_2.red) _Sprite_Color (ref Cls, _Palette.red, i);
		else if (Id == _Dressing._id.handheld.flower.step_2.green) _Sprite_Color (ref Cls, _Palette._green.b._3, i);
		else if (Id == _Dressing._id.handheld.flower.step_2.blue) _Sprite_Color (ref Cls, _Palette._blue.a._3, i);
		else if (Id == _Dressing._id.handheld.flower.step_2.white) _Sprite_Color (ref Cls, _Palette.white, i);
	}
	/// <summary>
	/// As the step-2 flower, layer 1 tinted by the step-1 flower's own colour.
	/// </summary>
	private void Flower__Step_1 (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 2, _flower.sprite_Name.step_1, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		// Each step-1 colour Id maps to the same palette entry as the step-2 Id of the same colour
		// name, for example green to _green.b._3.
		if (Id == _Dressing._id.handheld.flower.step_1.yellow) _Sprite_Color (ref Cls, _Palette.yellow, i);
		else if (Id == _Dressing._id.handheld.flower.step_1.red) _Sprite_Color (ref Cls, _Palette.red, i);
		else if (Id == _Dressing._id.handheld.flower.step_1.green) _Sprite_Color (ref Cls, _Palette._green.b._3, i);
		else if (Id == _Dressing._id.handheld.flower.step_1.blue) _Sprite_Color (ref Cls, _Palette._blue.a._3, i);
		else if (Id == _Dressing._id.handheld.flower.step_1.white) _Sprite_Color (ref Cls, _Palette.white, i);
	}
	/// <summary>
	/// Three depth layers. Layer 0 stays white, and layers 1 and 2 get the pair for the Id, for
	/// example _red._4 on the middle and red on the front for the red rose. The white rose uses
	/// _grey._30 on its middle layer.
	/// </summary>
	private void Rose (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _rose.sprite_Name, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		if (Id == _Dressing._id.handheld.rose.red) _Sprite_Color (ref Cls, _Palette._red._4, _Palette.red, i);
		else if (Id == _Dressing._id.handheld.rose.pink) _Sprite_Color (ref Cls, _Palette._pink.b._3, _Palette._pink.b._2, i);
		else if (Id == _Dressing._id.handheld.rose.yellow) _Sprite_Color (ref Cls, _Palette._orange.b._3, _Palette._yellow._3, i);
		else if (Id == _Dressing._id.handheld.rose.white) _Sprite_Color (ref Cls, _Palette._grey._30, _Palette.white, i);
	}
	/// <summary>
	/// Three depth layers with a white base. The flame colours come from the fire colour sets held
	/// on mag.tile_Sprite, so the torch uses the same colour values as the fire set of the same
	/// name, and mag must be assigned before this runs.
	/// </summary>
	private void Torch (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _torch.sprite_Name, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		if (Id == _Dressing._id.handheld.torch.yellow) Torch_Color (ref Cls, mag.tile_Sprite._nature_Element._fire._color.yellow, i);
		else if (Id == _Dressing._id.handheld.torch.red) Torch_Color (ref Cls, mag.tile_Sprite._nature_Element._fire._color.red, i);
		else if (Id == _Dressing._id.handheld.torch.green) Torch_Color (ref Cls, mag.tile_Sprite._nature_Element._fire._color.green, i);
		else if (Id == _Dressing._id.handheld.torch.blue) Torch_Color (ref Cls, mag.tile_Sprite._nature_Element._fire._color.blue, i);
		else if (Id == _Dressing._id.handheld.torch.purple) Torch_Color (ref Cls, mag.tile_Sprite._nature_Element._fire._color.purple, i);
	}
	/// <summary>
	/// Puts the fire set's back._1 colour on layer Start and its front colour on Start+1. With
	/// Start 1, these are the torch's middle and front layers.
	/// </summary>
	private void Torch_Color (ref UI__Dressing_Slot__Handheld Cls, Tile_Sprite__Nature__Element._Fire_Color Color_, int Start) {
		_Sprite_Color (ref Cls, Color_.back._1, Color_.front, Start);
	}
	/// <summary>
	/// Three depth layers. Layer 0 is white, then layers 1 and 2 get a pair per Id.
	/// </summary>
	private void Cup_Glass__Long (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _cup_Glass_Long.sprite_Name, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		// The white long glass tints both coloured layers white, so all three of its layers end up
		// white.
		if (Id == _Dressing._id.handheld.cup.glass_Long.blue_A) _Sprite_Color (ref Cls, _Palette._blue.a._1, _Palette._blue.a._0, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Long.white) _Sprite_Color (ref Cls, _Palette.white, _Palette.white, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Long.brown_B) _Sprite_Color (ref Cls, _Palette._brown.b._3, _Palette._brown.b._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Long.red) _Sprite_Color (ref Cls, _Palette.red, _Palette._red._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Long.orange_B) _Sprite_Color (ref Cls, _Palette._orange.b._3, _Palette._orange.b._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Long.yellow) _Sprite_Color (ref Cls, _Palette._yellow._3, _Palette._yellow._1, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Long.green_A) _Sprite_Color (ref Cls, _Palette._green.a._3, _Palette._green.a._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Long.purple_B) _Sprite_Color (ref Cls, _Palette._purple.b._2, _Palette._purple.b._1, i);
	}
	private void Cup_Glass__Wine (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _cup_Glass_Wine.sprite_Name, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		// Same pattern as the long glass. red_Dark uses _red._5 and _red._4, and the other Ids
		// repeat the long-glass pairs of the same name, for example red with _red._2.
		if (Id == _Dressing._id.handheld.cup.glass_Wine.red_Dark) _Sprite_Color (ref Cls, _Palette._red._5, _Palette._red._4, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Wine.red) _Sprite_Color (ref Cls, _Palette.red, _Palette._red._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Wine.orange_B) _Sprite_Color (ref Cls, _Palette._orange.b._3, _Palette._orange.b._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Wine.yellow) _Sprite_Color (ref Cls, _Palette._yellow._3, _Palette._yellow._1, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Wine.green_A) _Sprite_Color (ref Cls, _Palette._green.a._3, _Palette._green.a._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Wine.purple_B) _Sprite_Color (ref Cls, _Palette._purple.b._2, _Palette._purple.b._1, i);
	}
	private void Cup_Glass__Juice (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _cup_Glass_Juice.sprite_Name, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		// The juice glass uses the same five pairs as the wine glass, without red_Dark.
		if (Id == _Dressing._id.handheld.cup.glass_Juice.red) _Sprite_Color (ref Cls, _Palette.red, _Palette._red._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Juice.orange_B) _Sprite_Color (ref Cls, _Palette._orange.b._3, _Palette._orange.b._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Juice.yellow) _Sprite_Color (ref Cls, _Palette._yellow._3, _Palette._yellow._1, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Juice.green_A) _Sprite_Color (ref Cls, _Palette._green.a._3, _Palette._green.a._2, i);
		else if (Id == _Dressing._id.handheld.cup.glass_Juice.purple_B) _Sprite_Color (ref Cls, _Palette._purple.b._2, _Palette._purple.b._1, i);
	}
	/// <summary>
	/// Hard brooms show the single sprite from slot data through Set_Common, while soft and colour
	/// brooms build four layers by hand. Both paths end with PosSet to _broom.position_Offset,
	/// which replaces the zero position Set gave the pivot.
	/// </summary>
	private void Broom (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		// Broom_Hard //
		if (mag.dressing.handheld.term.Broom__Hard (Id))Set_Common (ref Cls, Id);
		else {
			string sprite_Name = string.Empty;
			// The base name must be chosen before Sprite_Init, which builds the name entries from
			// it.
			if (mag.dressing.handheld.term.Broom__Soft (Id)) Set (ref sprite_Name, _broom.sprite_Name.soft);
			else if (mag.dressing.handheld.term.Broom__Color (Id)) Set (ref sprite_Name, _broom.sprite_Name._color);
			// Four layers and no depth flag, because Sprite_Multi_Depth has no four-layer scheme;
			// the layer suffixes are added by hand below.
			Sprite_Init (ref Cls, 4, sprite_Name);
			int i = 0;
			// Entries 0 to 3 end in back+back, back+front, front+back and front+front, in that
			// order. Every colour list below follows this layer order.
			_String_Add (str_Back + str_Back, i);
			i++;
			_String_Add (str_Back + str_Front, i);
			i++;
			_String_Add (str_Front + str_Back, i);
			i++;
			_String_Add (str_Front + str_Front, i);
			i++;
			// The refresh follows the last suffix, so every layer loads its full name.
			_Sprites_Refresh (ref Cls);
			// Soft //
			if (mag.dressing.handheld.term.Broom__Soft (Id)) {
				// Soft brooms set all four layers directly. For example, brown_B.red gives red and
				// _red._2 on layers 0 and 1 and _brown.b._2 and _orange.b._2 on layers 2 and 3, so
				// both soft brown_B Ids share layers 2 and 3, and both yellow Ids share
				// _orange.b._3 and _yellow._3 there.
				if (Id == _Dressing._id.handheld.broom.soft.brown_B.brown_B)_Sprite_Color (ref Cls, _Palette._brown.b._3, _Palette._brown.b._2, _Palette._brown.b._2, _Palette._orange.b._2);
				else if (Id == _Dressing._id.handheld.broom.soft.brown_B.red) _Sprite_Color (ref Cls, _Palette.red, _Palette._red._2, _Palette._brown.b._2, _Palette._orange.b._2);
				else if (Id == _Dressing._id.handheld.broom.soft.yellow.brown_B) _Sprite_Color (ref Cls, _Palette._brown.b._2, _Palette._brown.b._1, _Palette._orange.b._3, _Palette._yellow._3);
				else if (Id == _Dressing._id.handheld.broom.soft.yellow.black) _Sprite_Color (ref Cls, _Palette._grey._95, _Palette._grey._85, _Palette._orange.b._3, _Palette._yellow._3);
			} else if (mag.dressing.handheld.term.Broom__Color (Id)) {
				// Color //
				if (Id == _Dressing._id.handheld.broom._color.red)
					Broom__Color (ref Cls, _Palette.red, _Palette._red._1_5);
				else if (Id == _Dressing._id.handheld.broom._color.orange)
					Broom__Color (ref Cls, _Palette._orange.a._3, _Palette._orange.b._2_5);
				else if (Id == _Dressing._id.handheld.broom._color.yellow)
					Broom__Color (ref Cls, _Palette._orange.b._3, _Palette._yellow._3);
				else if (Id == _Dressing._id.handheld.broom._color.green)
					Broom__Color (ref Cls, _Palette._green.b._3, _Palette._green.light);
				else if (Id == _Dressing._id.handheld.broom._color.blue)
					Broom__Color (ref Cls, _Palette._blue.a._2, _Palette._blue.light);
				else if (Id == _Dressing._id.handheld.broom._color.purple)
					Broom__Color (ref Cls, _Palette._purple.b._2_75, _Palette._purple.light);
				else if (Id == _Dressing._id.handheld.broom._color.pink)
					Broom__Color (ref Cls, _Palette._pink.a._2, _Palette._pink.a._0_75);
				else if (Id == _Dressing._id.handheld.broom._color.black)
					_Sprite_Color (ref Cls, _Palette._grey._95, _Palette._grey._50, _Palette._grey._85, _Palette._brown.a._3);
				else if (Id == _Dressing._id.handheld.broom._color.white)
					Broom__Color (ref Cls, _Palette._grey._30, _Palette.white);
			}
		}
		// Both //
		PosSet (Cls.pivot, _broom.position_Offset);
	}
	/// <summary>
	/// Layer 0 is always _grey._95; the front colour goes on layers 1 and 3 and the back colour on
	/// layer 2. Example: the red colour broom passes red as back and _red._1_5 as front, ending as
	/// _grey._95, _red._1_5, red, _red._1_5. The black colour broom skips this helper and sets its
	/// four colours directly, so its layer 0 is also _grey._95 but its layer 1 is _grey._50.
	/// </summary>
	private void Broom__Color (ref UI__Dressing_Slot__Handheld Cls, Color Color_Back, Color Color_Front) {
		_Sprite_Color (ref Cls, _Palette._grey._95, Color_Front, Color_Back, Color_Front);
	}
	/// <summary>
	/// Three depth layers with no _Sprite_Color call. The three layers are passed by ref to
	/// Umberlla__Color_ on mag.tile_Sprite._home_Entrance, together with that class's umbrella id
	/// of the same colour name, so any colouring comes from that method.
	/// </summary>
	private void Umberlla__Close (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _umberlla.sprite_Name.close, true);
		int i = 0;
		// Layer_Cover, Layer_Band and Layer_Handle are layers 0, 1 and 2.
		int Layer_Cover = i;
		i++;
		int Layer_Band = i;
		i++;
		int Layer_Handle = i;
		i++;
		// Each branch differs only in the pair of ids it matches. An Id that is not listed gets no
		// colour call.
		if (Id == _Dressing._id.handheld.umberlla.close.red) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.red);
		else if (Id == _Dressing._id.handheld.umberlla.close.orange_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.orange_A);
		else if (Id == _Dressing._id.handheld.umberlla.close.orange_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.orange_B);
		else if (Id == _Dressing._id.handheld.umberlla.close.yellow) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.yellow);
		else if (Id == _Dressing._id.handheld.umberlla.close.green_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.green_A);
		else if (Id == _Dressing._id.handheld.umberlla.close.green_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.green_B);
		else if (Id == _Dressing._id.handheld.umberlla.close.greenblue) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.greenblue);
		else if (Id == _Dressing._id.handheld.umberlla.close.blue_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.blue_A);
		else if (Id == _Dressing._id.handheld.umberlla.close.blue_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.blue_B);
		else if (Id == _Dressing._id.handheld.umberlla.close.purple_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.purple_B);
		else if (Id == _Dressing._id.handheld.umberlla.close.pink_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.pink_A);
		else if (Id == _Dressing._id.handheld.umberlla.close.brown_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.brown_A);
		else if (Id == _Dressing._id.handheld.umberlla.close.brown_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.brown_B);
		else if (Id == _Dressing._id.handheld.umberlla.close.black) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.black);
		else if (Id == _Dressing._id.handheld.umberlla.close.white) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.white);
	}

	/// <summary>
	/// Same colour mapping as the closed umbrella, with the open base name. Both lists name the
	/// same fifteen colours.
	/// </summary>
	private void Umberlla__Open (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _umberlla.sprite_Name.open, true);
		int i = 0;
		int Layer_Cover = i;
		i++;
		int Layer_Band = i;
		i++;
		int Layer_Handle = i;
		i++;
		if (Id == _Dressing._id.handheld.umberlla.open.red) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.red);
		else if (Id == _Dressing._id.handheld.umberlla.open.orange_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.orange_A);
		else if (Id == _Dressing._id.handheld.umberlla.open.orange_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.orange_B);
		else if (Id == _Dressing._id.handheld.umberlla.open.yellow) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.yellow);
		else if (Id == _Dressing._id.handheld.umberlla.open.green_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.green_A);
		else if (Id == _Dressing._id.handheld.umberlla.open.green_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.green_B);
		else if (Id == _Dressing._id.handheld.umberlla.open.greenblue) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.greenblue);
		else if (Id == _Dressing._id.handheld.umberlla.open.blue_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.blue_A);
		else if (Id == _Dressing._id.handheld.umberlla.open.blue_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.blue_B);
		else if (Id == _Dressing._id.handheld.umberlla.open.purple_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.purple_B);
		else if (Id == _Dressing._id.handheld.umberlla.open.pink_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.pink_A);
		else if (Id == _Dressing._id.handheld.umberlla.open.brown_A) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.brown_A);
		else if (Id == _Dressing._id.handheld.umberlla.open.brown_B) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.brown_B);
		else if (Id == _Dressing._id.handheld.umberlla.open.black) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.black);
		else if (Id == _Dressing._id.handheld.umberlla.open.white) mag.tile_Sprite._home_Entrance.Umberlla__Color_ (ref Cls.sprites [Layer_Cover], ref Cls.sprites [Layer_Band], ref Cls.sprites [Layer_Handle], mag.tile_Sprite._home_Entrance._umberlla.id.white);
	}
	private void Watering_Can (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _watering_Can.sprite_Name, true);
		// There is no white base call here. Layers 0 and 1 take the Id's pair from the default
		// Start 0, and layer 2 is whitened afterwards.
		if (Id == _Dressing._id.handheld.watering_Can.red) _Sprite_Color (ref Cls, _Palette.red, _Palette._red._2);
		else if (Id == _Dressing._id.handheld.watering_Can.orange_A) _Sprite_Color (ref Cls, _Palette._orange.a._3, _Palette._orange.a._2);
		else if (Id == _Dressing._id.handheld.watering_Can.yellow) _Sprite_Color (ref Cls, _Palette._yellow._3, _Palette._yellow._1);
		else if (Id == _Dressing._id.handheld.watering_Can.green_A) _Sprite_Color (ref Cls, _Palette._green.a._3, _Palette._green.a._2);
		else if (Id == _Dressing._id.handheld.watering_Can.blue_A) _Sprite_Color (ref Cls, _Palette._blue.a._3, _Palette._blue.a._1_5);
		else if (Id == _Dressing._id.handheld.watering_Can.purple_B) _Sprite_Color (ref Cls, _Palette._purple.b._2, _Palette._purple.b._1);
		else if (Id == _Dressing._id.handheld.watering_Can.pink_A) _Sprite_Color (ref Cls, _Palette._pink.a._2, _Palette._pink.a._1);
		// Runs for every Id, including ones that no branch matched, so the front layer is always
		// white.
		_Sprite_Color (ref Cls, _Palette.white, 2);
	}
	private void Whistle (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 2, _whistle.sprite_Name, true);
		// Two depth layers. Layer 0 is _grey._15 for every Id instead of white, and layer 1
		// carries the single colour.
		_Sprite_Color (ref Cls, _Palette._grey._15);
		int i = 1;
		// The grey and black whistles differ only in layer 1: _grey._30 against _grey._70.
		if (Id == _Dressing._id.handheld.whistle.grey) _Sprite_Color (ref Cls, _Palette._grey._30, i);
		else if (Id == _Dressing._id.handheld.whistle.red) _Sprite_Color (ref Cls, _Palette._red._2_5, i);
		else if (Id == _Dressing._id.handheld.whistle.orange_A) _Sprite_Color (ref Cls, _Palette._orange.a._2_5, i);
		else if (Id == _Dressing._id.handheld.whistle.orange_B) _Sprite_Color (ref Cls, _Palette._orange.b._2, i);
		else if (Id == _Dressing._id.handheld.whistle.yellow) _Sprite_Color (ref Cls, _Palette._yellow._3, i);
		else if (Id == _Dressing._id.handheld.whistle.green_A) _Sprite_Color (ref Cls, _Palette._green.a._3, i);
		else if (Id == _Dressing._id.handheld.whistle.green_B) _Sprite_Color (ref Cls, _Palette._green.b._3, i);
		else if (Id == _Dressing._id.handheld.whistle.blue_A) _Sprite_Color (ref Cls, _Palette._blue.a._1_5, i);
		else if (Id == _Dressing._id.handheld.whistle.blue_B) _Sprite_Color (ref Cls, _Palette._blue.b._2, i);
		else if (Id == _Dressing._id.handheld.whistle.purple) _Sprite_Color (ref Cls, _Palette._purple.b._1_5, i);
		else if (Id == _Dressing._id.handheld.whistle.pink) _Sprite_Color (ref Cls, _Palette._pink.a._1, i);
		else if (Id == _Dressing._id.handheld.whistle.black) _Sprite_Color (ref Cls, _Palette._grey._70, i);
	}
	private void Trumpet (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		// No name and no depth flag are passed here. This call enables five objects and gives
		// sprite_Names a length of five for Set_Size. The real sprites are loaded one by one
		// below. The trumpet names already begin with "Dressing_Slot_", so they go straight to
		// Sprite_Refresh and skip slot_Name_Root.
		Sprite_Init_Refresh (ref Cls, 5);
		int i = 0;
		// Layer order: 0 input, 1 output back, 2 output front, 3 middle back, 4 middle front. The
		// five-colour lists below follow this order.
		Sprite_Refresh (ref Cls.sprites [i], _trumpet.sprite_Name.input);
		i++;
		Sprite_Refresh (ref Cls.sprites [i], _trumpet.sprite_Name.output + str_Back);
		i++;
		Sprite_Refresh (ref Cls.sprites [i], _trumpet.sprite_Name.output + str_Front);
		i++;
		Sprite_Refresh (ref Cls.sprites [i], _trumpet.sprite_Name.middle + str_Back);
		i++;
		Sprite_Refresh (ref Cls.sprites [i], _trumpet.sprite_Name.middle + str_Front);
		i++;
		// Golden ends as _grey._5 on the input, then _orange.b._3 and _yellow._3 on both the
		// output pair and the middle pair. The two-tone Ids mix two single schemes: yellow__White
		// takes silver's first three layers and golden's middle pair, giving _grey._5, _grey._40,
		// _grey._5, _orange.b._3, _yellow._3.
		if (Id == _Dressing._id.handheld.trumpet.golden) _Sprite_Color (ref Cls,
			_Palette._grey._5, _Palette._orange.b._3, _Palette._yellow._3, _Palette._orange.b._3, _Palette._yellow._3);
		else if (Id == _Dressing._id.handheld.trumpet.silver) _Sprite_Color (ref Cls,
			_Palette._grey._5, _Palette._grey._40, _Palette._grey._5, _Palette._grey._40,
			_Palette._grey._5);
		else if (Id == _Dressing._id.handheld.trumpet.green_Light) _Sprite_Color (ref Cls,
			_Palette._green.light, _Palette._green.a._3, _Palette._green.light, _Palette._green.a._3,
			_Palette._green.light);
		else if (Id == _Dressing._id.handheld.trumpet.blue_Light) _Sprite_Color (ref Cls,
			_Palette._blue.light, _Palette._blue.a._2, _Palette._blue.light, _Palette._blue.a._2,
			_Palette._blue.light);
		else if (Id == _Dressing._id.handheld.trumpet.red) _Sprite_Color (ref Cls,
			_Palette._red._1_75, _Palette.red, _Palette._red._1_75, _Palette.red,
			_Palette._red._1_75);
		else if (Id == _Dressing._id.handheld.trumpet.orange_B) _Sprite_Color (ref Cls,
			_Palette._orange.b._2_25, _Palette._orange.b._3_5, _Palette._orange.b._2_25, _Palette._orange.b._3_5,
			_Palette._orange.b._2_25);
		else if (Id == _Dressing._id.handheld.trumpet.green_A) _Sprite_Color (ref Cls,
			_Palette._green.a._2, _Palette._green.a._3_5, _Palette._green.a._2, _Palette._green.a._3_5,
			_Palette._green.a._2);
		else if (Id == _Dressing._id.handheld.trumpet.blue_A) _Sprite_Color (ref Cls,
			_Palette._blue.a._0_75, _Palette._blue.a._2_25, _Palette._blue.a._0_75, _Palette._blue.a._2_25,
			_Palette._blue.a._0_75);
		else if (Id == _Dressing._id.handheld.trumpet.purple_B) _Sprite_Color (ref Cls,
			_Palette._purple.b._1, _Palette._purple.b._2, _Palette._purple.b._1, _Palette._purple.b._2,
			_Palette._purple.b._1);
		else if (Id == _Dressing._id.handheld.trumpet.pink_A) _Sprite_Color (ref Cls,
			_Palette._pink.a._0_75, _Palette._pink.a._2, _Palette._pink.a._0_75, _Palette._pink.a._2,
			_Palette._pink.a._0_75);
		else if (Id == _Dressing._id.handheld.trumpet.black) _Sprite_Color (ref Cls,
			_Palette._grey._75, _Palette._grey._90, _Palette._grey._75, _Palette._grey._90,
			_Palette._grey._75);
		else if (Id == _Dressing._id.handheld.trumpet.yellow__White) _Sprite_Color (ref Cls,
			_Palette._grey._5, _Palette._grey._40, _Palette._grey._5, _Palette._orange.b._3,
			_Palette._yellow._3);
		else if (Id == _Dressing._id.handheld.trumpet.yellow__Orange_B) _Sprite_Color (ref Cls,
			_Palette._orange.b._2_25, _Palette._orange.b._3_5, _Palette._orange.b._2_25, _Palette._orange.b._3,
			_Palette._yellow._3);
		else if (Id == _Dressing._id.handheld.trumpet.yellow__Green_Light) _Sprite_Color (ref Cls,
			_Palette._green.light, _Palette._green.a._3, _Palette._green.light, _Palette._orange.b._3,
			_Palette._yellow._3);
		else if (Id == _Dressing._id.handheld.trumpet.blue_Light__Blue_A) _Sprite_Color (ref Cls,
			_Palette._blue.a._0_75, _Palette._blue.a._2_25, _Palette._blue.a._0_75, _Palette._blue.a._2,
			_Palette._blue.light);
		else if (Id == _Dressing._id.handheld.trumpet.pink_A__Red) _Sprite_Color (ref Cls,
			_Palette._red._1_75, _Palette.red, _Palette._red._1_75, _Palette._pink.a._2,
			_Palette._pink.a._0_75);
		else if (Id == _Dressing._id.handheld.trumpet.black__Red) _Sprite_Color (ref Cls,
			_Palette._red._1_75, _Palette.red, _Palette._red._1_75, _Palette._grey._90,
			_Palette._grey._75);
	}

	/// <summary>
	/// Three depth layers with a white base. The colour pair for each Id name is the same as the
	/// laser gun's.
	/// </summary>
	private void Light_Saber (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _light_Saber.sprite_Name, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		if (Id == _Dressing._id.handheld.light_Saber.red) _Sprite_Color (ref Cls, _Palette.red, _Palette._red._2, i);
		else if (Id == _Dressing._id.handheld.light_Saber.yellow) _Sprite_Color (ref Cls, _Palette._orange.b._3, _Palette.yellow, i);
		else if (Id == _Dressing._id.handheld.light_Saber.green) _Sprite_Color (ref Cls, _Palette._green.b._3, _Palette._green.light, i);
		else if (Id == _Dressing._id.handheld.light_Saber.blue) _Sprite_Color (ref Cls, _Palette._blue.a._3, _Palette._blue.light, i);
		else if (Id == _Dressing._id.handheld.light_Saber.purple) _Sprite_Color (ref Cls, _Palette._purple.b._2, _Palette._purple._light._1, i);
		else if (Id == _Dressing._id.handheld.light_Saber.pink) _Sprite_Color (ref Cls, _Palette._pink.b._2, _Palette._pink.b._0_75, i);
		else if (Id == _Dressing._id.handheld.light_Saber.white) _Sprite_Color (ref Cls, _Palette._grey._30, _Palette.white, i);
	}
	private void Laser_Gun (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		Sprite_Init_Refresh (ref Cls, 3, _laser_Gun.sprite_Name, true);
		_Sprite_Color (ref Cls, _Palette.white);
		int i = 1;
		// Example: the white laser gun ends as white, _grey._30 and white on layers 0, 1 and 2.
		if (Id == _Dressing._id.handheld.laser_Gun.red) _Sprite_Color (ref Cls, _Palette.red, _Palette._red._2, i);
		else if (Id == _Dressing._id.handheld.laser_Gun.yellow) _Sprite_Color (ref Cls, _Palette._orange.b._3, _Palette.yellow, i);
		else if (Id == _Dressing._id.handheld.laser_Gun.green) _Sprite_Color (ref Cls, _Palette._green.b._3, _Palette._green.light, i);
		else if (Id == _Dressing._id.handheld.laser_Gun.blue) _Sprite_Color (ref Cls, _Palette._blue.a._3, _Palette._blue.light, i);
		else if (Id == _Dressing._id.handheld.laser_Gun.purple) _Sprite_Color (ref Cls, _Palette._purple.b._2, _Palette._purple._light._1, i);
		else if (Id == _Dressing._id.handheld.laser_Gun.pink) _Sprite_Color (ref Cls, _Palette._pink.b._2, _Palette._pink.b._0_75, i);
		else if (Id == _Dressing._id.handheld.laser_Gun.white) _Sprite_Color (ref Cls, _Palette._grey._30, _Palette.white, i);
	}
	/// <summary>
	/// Three depth layers. The type suffix on the front entry and the back layer's colour are both
	/// chosen by predicates on mag.dressing.handheld.term.
	/// </summary>
	private void Japanese_Reign_Title (ref UI__Dressing_Slot__Handheld Cls, int Id) {
		// Sprite_Init is called alone because the front name still needs its type suffix before
		// any layer is loaded.
		Sprite_Init (ref Cls, 3, _japanese_Reign_Title.sprite_Name.root, true);
		int i = 2;
		// The suffix goes on entry 2, after its depth suffix. An Id that matches none of the three
		// types keeps the plain front name.
		if (mag.dressing.handheld.term.Japanese_Reign_Title__Type__Neiwa (Id))_String_Add (_japanese_Reign_Title.sprite_Name.neiwa, i);
		else if (mag.dressing.handheld.term.Japanese_Reign_Title__Type__Heisei (Id))_String_Add (_japanese_Reign_Title.sprite_Name.heisei, i);
		else if (mag.dressing.handheld.term.Japanese_Reign_Title__Type__Silyouwa (Id))_String_Add (_japanese_Reign_Title.sprite_Name.silyouwa, i);
		// The refresh runs only after the type suffix is in place, so the front layer loads the
		// full name.
		_Sprites_Refresh (ref Cls);
		// From here on, i is the layer index for colouring, starting with the back layer.
		Zero (ref i);
		// Colour and type are decided by separate predicates on the same Id. An Id that matches no
		// colour predicate leaves the back layer untinted here.
		if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_1 (Id))_Sprite_Color (ref Cls, _Palette._brown.b._1, i);
		else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_2 (Id))_Sprite_Color (ref Cls, _Palette._brown.b._2, i);
		else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_3 (Id))_Sprite_Color (ref Cls, _Palette._brown.b._3, i);
		else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_4 (Id))_Sprite_Color (ref Cls, _Palette._brown.b._4, i);
		else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_5 (Id))_Sprite_Color (ref Cls, _Palette._brown.b._5, i);
		else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Purple_B_3 (Id))_Sprite_Color (ref Cls, _Palette._purple.b._3, i);
		i++;
		// The middle layer is always white and the front layer always _grey._95, whatever the type
		// or colour.
		_Sprite_Color (ref Cls, _Palette.white, i);
		i++;
		_Sprite_Color (ref Cls, _Palette._grey._95, i);
		i++;
	}

	// Classes //
	public class _Flower {
		/// <summary>
		/// Base names for the three flower kinds. Set's check order tries single first, then step
		/// 2, then step 1.
		/// </summary>
		public Sprite_Name sprite_Name = new Sprite_Name ();
		public class Sprite_Name {
			public readonly string single = "Flower_Single";
			public readonly string step_2 = "Flower_Step_2";
			public readonly string step_1 = "Flower_Step_1";
		}
	}
	public class _Rose {
		/// <summary>
		/// Base names such as this one get the slot prefix from Sprite_Init and a depth suffix for
		/// each layer.
		/// </summary>
		public readonly string sprite_Name = "Rose";
	}
	public class _Torch {
		public readonly string sprite_Name = "Torch";
	}
	public class _Cup_Glass_Long {
		public readonly string sprite_Name = "Cup_Glass_Long";
	}
	public class _Cup_Glass_Wine {
		public readonly string sprite_Name = "Cup_Glass_Wine";
	}
	public class _Cup_Glass_Juice {
		public readonly string sprite_Name = "Cup_Glass_Juice";
	}
	public class _Broom {
		public Sprite_Name sprite_Name = new Sprite_Name ();
		/// <summary>
		/// Passed to PosSet at the end of Broom for both hard and soft brooms, after Set has zeroed
		/// the pivot; Vector2.one is (1, 1).
		/// </summary>
		public readonly Vector2 position_Offset = Vector2.one;
		public class Sprite_Name {
			public readonly string hard = "Broom_Hard";
			public readonly string soft = "Broom_Soft";
			public readonly string _color = "Broom_Color";
		}
	}
	public class _Umberlla {
		public Sprite_Name sprite_Name = new Sprite_Name ();
		public class Sprite_Name {
			public readonly string close = "Umberlla_Close";
			public readonly string open = "Umberlla_Open";
		}
	}
	public class _Watering_Can {
		public readonly string sprite_Name = "Watering_Can";
	}
	public class _Whistle {
		public readonly string sprite_Name = "Whistle";
	}
	public class _Trumpet {
		public Sprite_Name sprite_Name = new Sprite_Name ();
		public class Sprite_Name {
			public readonly string input = "Dressing_Slot_Trumpet_Input";
			public readonly string output = "Dressing_Slot_Trumpet_Output";
			public readonly string middle = "Dressing_Slot_Trumpet_Middle";
		}
	}
	public class _Light_Saber {
		public readonly string sprite_Name = "Light_Saber";
	}
	public class _Laser_Gun {
		public readonly string sprite_Name = "Laser_Gun";
	}
	public class _Japanese_Reign_Title {
		public Sprite_Name sprite_Name = new Sprite_Name ();
		public class Sprite_Name {
			/// <summary>
			/// root is the full base name. neiwa, heisei and silyouwa each start with an underscore
			/// and are appended to the front entry after its depth suffix.
			/// </summary>
			public readonly string root = "Japanese_Reign_Title";
			public readonly string neiwa = "_Neiwa";
			public readonly string heisei = "_Heisei";
			public readonly string silyouwa = "_Silyouwa";
		}
	}
}
