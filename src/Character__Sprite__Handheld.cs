/*
 * Builds and keeps up to date the sprites of the item a player character holds: which art each
 * part shows, its tint, its draw depth, where it sits for the current pose, a frame-stepped torch
 * flame, and an extra glow sprite. Sprite__Set is the main entry. It picks a builder from the
 * item's dressing id. Each builder resets the part objects through Sprite__Init, writes part names
 * into Image._handheld.sprite and tints Image.handheld_Sprites. Transform, Refresh and
 * Trilinear__Refresh then place, draw and light the item. Depth, Set, Pivot and Animation_Update
 * are separate public steps that callers run when the pose or frame changes. All per-player state
 * lives in the Player__Image passed by ref; this component holds only shared name tables, offsets,
 * and the umbrella type values that Init fills in.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every method takes the Player__Image by ref and keeps no per-player data of its own, so one
/// instance can serve any number of characters. Builders only change descriptors and colours;
/// nothing shows on screen until Refresh or Sprite_Refresh pushes the names and steps to the
/// renderers.
/// </summary>
public class Character__Sprite__Handheld : MyBehaviour {
    public Manager mag;

    /// <summary>
    /// Only chr.state's handheld depth-order and pivot constants and its sit_Front.Kiss predicate
    /// are read here; the item and state predicates, the tile colour tables and the day period all
    /// come through mag.
    /// </summary>
    public Character__Manager chr;
    /// <summary>
    /// The prefix that Sprite__Init puts at the start of every part name; the item tables below
    /// supply the text that follows it.
    /// </summary>
    public Character__Sprite__Handheld._Sprite_Name _sprite_Name = new Character__Sprite__Handheld._Sprite_Name();
    public Character__Sprite__Handheld._Flower _flower = new Character__Sprite__Handheld._Flower();
    public Character__Sprite__Handheld._Torch _torch = new Character__Sprite__Handheld._Torch();
    public Character__Sprite__Handheld._Cup_Glass _cup_Glass = new Character__Sprite__Handheld._Cup_Glass();
    public Character__Sprite__Handheld._Broom _broom = new Character__Sprite__Handheld._Broom();
    /// <summary>
    /// The type fields of this table hold no values until Init runs Umberlla__Init, so umbrella art
    /// must not be built before Init.
    /// </summary>
    public Character__Sprite__Handheld._Umberlla _umberlla = new Character__Sprite__Handheld._Umberlla();
    public Character__Sprite__Handheld._Watering_Can _watering_Can = new Character__Sprite__Handheld._Watering_Can();
    public Character__Sprite__Handheld._Whistle _whistle = new Character__Sprite__Handheld._Whistle();
    public Character__Sprite__Handheld._Trumpet _trumpet = new Character__Sprite__Handheld._Trumpet();
    public Character__Sprite__Handheld._Light_Saber _light_Saber = new Character__Sprite__Handheld._Light_Saber();
    public Character__Sprite__Handheld._Laser_Gun _laser_Gun = new Character__Sprite__Handheld._Laser_Gun();
    public Character__Sprite__Handheld._Japanese_Reign_Title _japanese_Reign_Title = new Character__Sprite__Handheld._Japanese_Reign_Title();
    /// <summary>
    /// Sprite names and the fixed blade size used by the Term__Trilinear methods when they set up
    /// the single extra glow sprite.
    /// </summary>
    public Character__Sprite__Handheld._Trilinear _trilinear = new Character__Sprite__Handheld._Trilinear();

    /// <summary>
    /// Must run before any umbrella art is built. Until it does, all four umbrella type fields are
    /// 0, so every type passed to Umberlla_ equals close and takes the first branch.
    /// </summary>
    public void Init() {
        Umberlla__Init();
    }

    /// <summary>
    /// Only the handheld slot of Dressing_Id is read. The predicates are tried top to bottom and
    /// the first that accepts the id picks the builder, so a new item kind must sit above any
    /// broader predicate that would also accept its id. Is_Menu is not read here. Direction reaches
    /// only the reign title builder, State only the builders that vary by pose, and Is_Reset only
    /// the torch.
    /// </summary>
    public void Sprite__Set(ref Player__Image Image, int[] Dressing_Id, int State, int Direction, bool Is_Menu = false, bool Is_Reset = false) {
        int _Id = Dressing_Id[_Dressing._type.handheld];

        // The flower checks run single, then step 2, then step 1; an id is routed to whichever of
        // them accepts it first.
        if (mag.dressing.handheld.term.Flower__Single(_Id)) {
            Flower__Single(ref Image, _Id, State);
        } else if (mag.dressing.handheld.term.Flower__Step_2(_Id)) {
            Flower__Step_2(ref Image, _Id);
        } else if (mag.dressing.handheld.term.Flower__Step_1(_Id)) {
            Flower__Step_1(ref Image, _Id);
        }
        else if (mag.dressing.handheld.term.Rose(_Id)) {
            Rose(ref Image, _Id, State);
        }
        else if (mag.dressing.handheld.term.Torch(_Id)) {
            Torch(ref Image, _Id, Is_Reset);
        }
        else if (mag.dressing.handheld.term.Cup_Glass__Long(_Id)) {
            Cup_Glass__Long(ref Image, _Id);
        } else if (mag.dressing.handheld.term.Cup_Glass__Wine(_Id)) {
            Cup_Glass__Wine(ref Image, _Id);
        } else if (mag.dressing.handheld.term.Cup_Glass__Juice(_Id)) {
            Cup_Glass__Juice(ref Image, _Id);
        }
        else if (mag.dressing.handheld.term.Broom(_Id)) {
            Broom(ref Image, _Id, State);
        }
        else if (mag.dressing.handheld.term.Umberlla__Close(_Id)) {
            Umberlla__Close(ref Image, _Id, State);
        } else if (mag.dressing.handheld.term.Umberlla__Open(_Id)) {
            Umberlla__Open(ref Image, _Id, State);
        }
        else if (mag.dressing.handheld.term.Watering_Can(_Id)) {
            Watering_Can(ref Image, _Id);
        }
        else if (mag.dressing.handheld.term.Whistle(_Id)) {
            Whistle(ref Image, _Id, State);
        }
        else if (mag.dressing.handheld.term.Trumpet(_Id)) {
            Trumpet(ref Image, _Id);
        }
        else if (mag.dressing.handheld.term.Light_Saber(_Id)) {
            Light_Saber(ref Image, _Id);
        }
        else if (mag.dressing.handheld.term.Laser_Gun(_Id)) {
            Laser_Gun(ref Image, _Id);
        }
        else if (mag.dressing.handheld.term.Japanese_Reign_Title(_Id)) {
            Japanese_Reign_Title(ref Image, _Id, Direction);
        } else {
            // Fallback for every id no predicate above accepts: one part named by the item's own
            // dressing entry, tinted white, with no layer suffix.
            Sprite__Init(ref Image, _Id, 1, _Dressing.handhelds[_Id].sprite.sprite_Name);
            _Sprite_Color(ref Image, _Palette.white);
        }

        // Placement is re-applied from the state type and id that the previous Transform call
        // stored on Image. Swapping the item therefore keeps the character's current pose rather
        // than falling back to a default one.
        Transform(ref Image, Dressing_Id, Image._handheld.state.type, Image._handheld.state.id);
        // Pushes each shown part's new name and step to its renderer. Without this call the
        // builders' name changes would not appear until some later refresh.
        Refresh(ref Image);

        // Only the torch keeps the frame animation running. Every other item switches it off, so
        // Animation_Update stops stepping parts that are no longer flame frames and stops
        // recolouring them.
        if (!mag.dressing.handheld.term.Torch(_Id)) {
            False(ref Image._handheld.animation.active);
        }

        // The glow position and its back or front layer are copied from the item's table entry.
        // The position is read by the Term__Trilinear methods called next, and the layer is read
        // later by Depth__Set outside the menu.
        Set(ref Image._handheld.trilinear.position, _Dressing.handhelds[_Id].sprite.trilinear.position);
        Set(ref Image._handheld.trilinear.depth, _Dressing.handhelds[_Id].sprite.trilinear.depth);
        Trilinear__Refresh(ref Image, Dressing_Id);
    }

    /// <summary>
    /// Shows the first Number part objects at zero position and unit scale with the item's size,
    /// hides the rest, and replaces the part descriptors with Number new ones named root plus
    /// Sprite_Name. Because shown parts are re-zeroed and descriptors rebuilt on every call,
    /// offsets, steps and animation flags from the previous item do not carry over. Number must not
    /// exceed handheld_Objs or handheld_Sprites. Example: Number 3, "Torch" and
    /// Is_Sprite_Name_Depth give root+"Torch" with str_Back, str_Middle and str_Front.
    /// </summary>
    private void Sprite__Init(ref Player__Image Image, int Id, int Number, string Sprite_Name = "", bool Is_Sprite_Name_Depth = false) {
        // One size, taken from the item's dressing entry through MyExtension.TPS, is applied to
        // every shown part; hidden parts keep whatever size they had.
        int _Size = MyExtension.TPS(_Dressing.handhelds[Id].sprite.size);
        // Hidden objects are only switched off. Their position, scale and size stay as the last
        // item left them until a later call shows them again.
        for (int i = 0; i < Image.handheld_Objs.Length; i++) {
            if (i < Number) {
                True(Image.handheld_Objs[i]);
                PosZero(Image.handheld_Objs[i]);
                ScaleOne(Image.handheld_Objs[i]);
                Sprite_Size(ref Image.handheld_Sprites[i], _Size);
            } else {
                False(Image.handheld_Objs[i]);
            }
        }

        // The new array is sized to Number. Refresh, _Sprites_Color, _Strings_Add and
        // Animation_Step_Refresh loop over its length, so they reach only the shown parts.
        Image._handheld.sprite = new Player__Image._Handheld.Sprite[Number];
        for (int i = 0; i < Image._handheld.sprite.Length; i++) {
            Image._handheld.sprite[i] = new Player__Image._Handheld.Sprite();
            Set(ref Image._handheld.sprite[i].name, _sprite_Name.root + Sprite_Name);
        }

        // Layer suffixes are only wanted by layouts of two or three identically named layers.
        // Brooms and the trumpet build their own multi-part names instead and pass false.
        if (Is_Sprite_Name_Depth) {
            Sprite__Multi_Depth(ref Image, Number);
        }
    }
    /// <summary>
    /// Appends layer suffixes in draw order: two parts get back then front, three or more get back,
    /// middle and front on parts 0 to 2 only. A fourth part, as in the umbrella back-up art, is
    /// left for its caller to name. A Depth below 2 adds nothing.
    /// </summary>
    private void Sprite__Multi_Depth(ref Player__Image Image, int Depth) {
        int I = 0;

        if (Depth == 2) {
            Image._handheld.sprite[I].name += str_Back; I++;
            Image._handheld.sprite[I].name += str_Front; I++;
        }
        else if (Depth >= 3) {
            Image._handheld.sprite[I].name += str_Back; I++;
            Image._handheld.sprite[I].name += str_Middle; I++;
            Image._handheld.sprite[I].name += str_Front; I++;
        }
    }

    /// <summary>
    /// Adds String to the name of part Start only; callers move Start forward themselves to name
    /// parts one by one. Start must be below the current descriptor count.
    /// </summary>
    private void _String_Add(ref Player__Image Image, string String, int Start = 0) {
        String_Add(ref Image._handheld.sprite[Start].name, String, 0);
    }
    /// <summary>
    /// Adds the same String to every shown part's name. The broom sweep uses it to put one frame
    /// suffix on all four parts at once.
    /// </summary>
    private void _Strings_Add(ref Player__Image Image, string String) {
        for (int i = 0; i < Image._handheld.sprite.Length; i++) {
            String_Add(ref Image._handheld.sprite[i].name, String, 0);
        }
    }

    /// <summary>
    /// The _Sprite_Color overloads tint one to six renderers in a row from Start, in argument
    /// order. Start plus the colour count must stay within handheld_Sprites. They tint by renderer
    /// index whether or not that part is shown, so a colour set on a hidden part stays on it when a
    /// later item shows it.
    /// </summary>
    private void _Sprite_Color(ref Player__Image Image, Color _Color_1, int Start = 0) {
        Sprite_Color(ref Image.handheld_Sprites[Start], _Color_1);
    }
    /// <summary>
    /// Example: Start 1 with two colours tints renderer 1 with the first and renderer 2 with the
    /// second. Most three-part items colour parts 1 and 2 this way after part 0 was set on its own.
    /// </summary>
    private void _Sprite_Color(ref Player__Image Image, Color _Color_1, Color _Color_2, int Start = 0) {
        int I = Start;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_1); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_2); I++;
    }
    private void _Sprite_Color(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3, int Start = 0) {
        int I = Start;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_1); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_2); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_3); I++;
    }
    private void _Sprite_Color(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4, int Start = 0) {
        int I = Start;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_1); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_2); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_3); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_4); I++;
    }
    private void _Sprite_Color(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4, Color _Color_5, int Start = 0) {
        int I = Start;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_1); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_2); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_3); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_4); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_5); I++;
    }
    private void _Sprite_Color(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4, Color _Color_5, Color _Color_6, int Start = 0) {
        int I = Start;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_1); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_2); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_3); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_4); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_5); I++;
        Sprite_Color(ref Image.handheld_Sprites[I], _Color_6); I++;
    }

    /// <summary>
    /// Tints every shown part with one colour. The count comes from the descriptor array that
    /// Sprite__Init rebuilt, not from the renderer array, so hidden renderers keep their colour.
    /// </summary>
    private void _Sprites_Color(ref Player__Image Image, Color _Color) {
        for (int i = 0; i < Image._handheld.sprite.Length; i++) {
            Sprite_Color(ref Image.handheld_Sprites[i], _Color);
        }
    }

    private void _Sprite_Depth(ref int I, ref Player__Image Image, int[] Depths, int Number = 1) {
        _Sprite_Depth_Offset(ref I, ref Image, Depths, Number, 0);
    }
    /// <summary>
    /// Writes Number parts from part I, each taking Depths[I + Offset], and advances I. With the
    /// default Offset 1, a call at I 0 with Number 2 sets part 0 from Depths[1] and part 1 from
    /// Depths[2]; a next call with Number 3 sets parts 2 to 4 from entries 3 to 5 of its own array.
    /// Each array therefore needs at least I + Number + Offset entries.
    /// </summary>
    private void _Sprite_Depth_Offset(ref int I, ref Player__Image Image, int[] Depths, int Number = 1, int Offset = 1) {
        for (int i = 0; i < Number; i++) {
            Sprite_Depth(ref Image.handheld_Sprites[I], Depths[I + Offset]); I++;
        }
    }

    private void _Sprite_Depth_Menu(ref int I, ref Player__Image Image, int[] Depths, int Number = 1) {
        _Sprite_Depth_Menu_Offset(ref I, ref Image, Depths, Number, 0);
    }
    /// <summary>
    /// Same part-to-entry mapping as _Sprite_Depth_Offset, but each value is raised by
    /// _Sprite.depth.menu.player_Image.start so that menu images sort within the menu's own depth
    /// range rather than among world sprites.
    /// </summary>
    private void _Sprite_Depth_Menu_Offset(ref int I, ref Player__Image Image, int[] Depths, int Number = 1, int Offset = 1) {
        for (int i = 0; i < Number; i++) {
            Sprite_Depth(ref Image.handheld_Sprites[I], _Sprite.depth.menu.player_Image.start + Depths[I + Offset]); I++;
        }
    }

    /// <summary>
    /// Three layered parts. Part 2 also takes a colour word: red and white ids get their own part-2
    /// art, and every other id gets the standard art and differs only by tint.
    /// </summary>
    private void Flower__Single(ref Player__Image Image, int Id, int State) {
        Sprite__Init(ref Image, Id, 3, _flower.sprite_Name.single, true);

        int I = 2;

        if (Id == _Dressing._id.handheld.flower.single.red) {
            _String_Add(ref Image, str_Red, I);
        } else if (Id == _Dressing._id.handheld.flower.single.white) {
            _String_Add(ref Image, str_White, I);
        } else {
            _String_Add(ref Image, str_Standard, I);
        }

        // Part 0 is set white, then parts 1 and 2 are tinted. An unlisted id leaves parts 1 and 2
        // with their previous colour.
        _Sprite_Color(ref Image, _Palette.white);

        Set(ref I, 1);

        if (Id == _Dressing._id.handheld.flower.single.yellow) {
            _Sprite_Color(ref Image, _Palette.yellow, _Palette._brown.b._3, I);
        } else if (Id == _Dressing._id.handheld.flower.single.red) {
            _Sprite_Color(ref Image, _Palette.red, _Palette.white, I);
        } else if (Id == _Dressing._id.handheld.flower.single.green) {
            _Sprite_Color(ref Image, _Palette._green.light, _Palette._green.b._3, I);
        } else if (Id == _Dressing._id.handheld.flower.single.blue) {
            _Sprite_Color(ref Image, _Palette._blue.light, _Palette._blue.a._3, I);
        } else if (Id == _Dressing._id.handheld.flower.single.white) {
            _Sprite_Color(ref Image, _Palette.white, _Palette.white, I);
        }

        // While smelling, parts 1 and 2 are moved on Y by the opposite of the smell offset, and
        // part 0 stays put. Sprite__Init re-zeroed every shown part above, so the shift starts
        // from zero on each call and does not build up over repeated calls.
        if (mag.character.state.term.common.Smell_Flower(State)) {
            int ii = 1;

            PosSetY(Image.handheld_Objs[ii], MyExtension.Opposite(_flower.smell_Flower.sprite_Position_Offset_Y)); ii++;
            PosSetY(Image.handheld_Objs[ii], MyExtension.Opposite(_flower.smell_Flower.sprite_Position_Offset_Y)); ii++;
        }
    }

    /// <summary>
    /// Two layered parts: part 0 is set white and part 1 takes one tint by id. An id outside the
    /// five listed keeps part 1's previous colour.
    /// </summary>
    private void Flower__Step_2(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 2, _flower.sprite_Name.step_2, true);

        _Sprite_Color(ref Image, _Palette.white);

        // Unlike the single flower, step art takes one colour, not a pair, so only part 1 is
        // tinted.
        int I = 1;
        if (Id == _Dressing._id.handheld.flower.step_2.yellow) {
            _Sprite_Color(ref Image, _Palette.yellow, I);
        } else if (Id == _Dressing._id.handheld.flower.step_2.red) {
            _Sprite_Color(ref Image, _Palette.red, I);
        } else if (Id == _Dressing._id.handheld.flower.step_2.green) {
            _Sprite_Color(ref Image, _Palette._green.b._3, I);
        } else if (Id == _Dressing._id.handheld.flower.step_2.blue) {
            _Sprite_Color(ref Image, _Palette._blue.a._3, I);
        } else if (Id == _Dressing._id.handheld.flower.step_2.white) {
            _Sprite_Color(ref Image, _Palette.white, I);
        }
    }

    /// <summary>
    /// Tints the flower part by the step_1 colour; for any other id it keeps its previous colour.
    /// </summary>
    private void Flower__Step_1(ref Player__Image Image, int Id) {
        // Same two-part layout and colour set as step 2; only the art name and the id constants
        // compared differ.
        Sprite__Init(ref Image, Id, 2, _flower.sprite_Name.step_1, true);

        _Sprite_Color(ref Image, _Palette.white);

        int I = 1;
        if (Id == _Dressing._id.handheld.flower.step_1.yellow) {
            _Sprite_Color(ref Image, _Palette.yellow, I);
        } else if (Id == _Dressing._id.handheld.flower.step_1.red) {
            _Sprite_Color(ref Image, _Palette.red, I);
        } else if (Id == _Dressing._id.handheld.flower.step_1.green) {
            _Sprite_Color(ref Image, _Palette._green.b._3, I);
        } else if (Id == _Dressing._id.handheld.flower.step_1.blue) {
            _Sprite_Color(ref Image, _Palette._blue.a._3, I);
        } else if (Id == _Dressing._id.handheld.flower.step_1.white) {
            _Sprite_Color(ref Image, _Palette.white, I);
        }
    }

    /// <summary>
    /// Three layered parts. Part 0 is set white and parts 1 and 2 take a tint pair by id; an id
    /// outside red, pink, yellow and white keeps their previous tints.
    /// </summary>
    private void Rose(ref Player__Image Image, int Id, int State) {
        Sprite__Init(ref Image, Id, 3, _flower.sprite_Name.rose, true);

        _Sprite_Color(ref Image, _Palette.white);

        int I = 1;

        if (Id == _Dressing._id.handheld.rose.red) {
            _Sprite_Color(ref Image, _Palette._red._4, _Palette.red, I);
        } else if (Id == _Dressing._id.handheld.rose.pink) {
            _Sprite_Color(ref Image, _Palette._pink.b._3, _Palette._pink.b._2, I);
        } else if (Id == _Dressing._id.handheld.rose.yellow) {
            _Sprite_Color(ref Image, _Palette._orange.b._3, _Palette._yellow._3, I);
        } else if (Id == _Dressing._id.handheld.rose.white) {
            _Sprite_Color(ref Image, _Palette._grey._30, _Palette.white, I);
        }

        // While smelling, part 0 moves by the smell offset and parts 1 and 2 by its opposite. The
        // single flower moves only parts 1 and 2. Positions were re-zeroed by Sprite__Init, so the
        // shifts do not add up across calls.
        if (mag.character.state.term.common.Smell_Flower(State)) {
            int ii = 0;

            PosSetY(Image.handheld_Objs[ii], _flower.smell_Flower.sprite_Position_Offset_Y); ii++;
            PosSetY(Image.handheld_Objs[ii], MyExtension.Opposite(_flower.smell_Flower.sprite_Position_Offset_Y)); ii++;
            PosSetY(Image.handheld_Objs[ii], MyExtension.Opposite(_flower.smell_Flower.sprite_Position_Offset_Y)); ii++;
        }
    }

    /// <summary>
    /// Three layered parts: part 0 stays white, while parts 1 and 2 are stepped through frames by
    /// Animation_Update and tinted by Torch_Color. The step count and frame time are copied from
    /// the fire tile animation, so the flame steps on the same counts as fire tiles.
    /// </summary>
    private void Torch(ref Player__Image Image, int Id, bool Is_Reset = false) {
        Sprite__Init(ref Image, Id, 3, _torch.sprite_Name, true);

        int I = 0;

        _Sprite_Color(ref Image, _Palette.white, I);

        True(ref Image._handheld.animation.active);
        // Only the max step is set here; the min step and the running timer in
        // Image._handheld.animation are left as they are.
        Set(ref Image._handheld.animation._step.max, mag.tile_Sprite.animation.types[mag.tile_Sprite.animation._id.fire].step_Max);
        Set(ref Image._handheld.animation.time, mag.tile_Sprite.animation.types[mag.tile_Sprite.animation._id.fire].time);

        I++;
        True(ref Image._handheld.sprite[I].is_Animation); I++;
        True(ref Image._handheld.sprite[I].is_Animation); I++;

        // Only a reset restarts the cycle at step 1 with a zero timer and applies that frame and
        // its colours at once. Without it, the step and timer stay as they were, and parts 1 and 2
        // get flame colours only at the next step change in Animation_Update.
        if (Is_Reset) {
            One(ref Image._handheld.animation.step);
            Zero(ref Image._handheld.animation.timer);
            Animation_Step_Refresh(ref Image);
            Torch_Color(ref Image, Id, Image._handheld.animation.step);
        }
    }

    /// <summary>
    /// Three layered parts: part 0 white, parts 1 and 2 tinted as a pair chosen by id. The wine and
    /// juice glasses below share this layout with their own art name and colour list.
    /// </summary>
    private void Cup_Glass__Long(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 3, _cup_Glass.sprite_Name._long, true);

        _Sprite_Color(ref Image, _Palette.white);

        int I = 1;

        if (Id == _Dressing._id.handheld.cup.glass_Long.blue_A) {
            _Sprite_Color(ref Image, _Palette._blue.a._1, _Palette._blue.a._0, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Long.white) {
            _Sprite_Color(ref Image, _Palette.white, _Palette.white, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Long.brown_B) {
            _Sprite_Color(ref Image, _Palette._brown.b._3, _Palette._brown.b._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Long.red) {
            _Sprite_Color(ref Image, _Palette.red, _Palette._red._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Long.orange_B) {
            _Sprite_Color(ref Image, _Palette._orange.b._3, _Palette._orange.b._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Long.yellow) {
            _Sprite_Color(ref Image, _Palette._yellow._3, _Palette._yellow._1, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Long.green_A) {
            _Sprite_Color(ref Image, _Palette._green.a._3, _Palette._green.a._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Long.purple_B) {
            _Sprite_Color(ref Image, _Palette._purple.b._2, _Palette._purple.b._1, I);
        }
    }

    /// <summary>
    /// Same layout as the long glass. Its list adds a dark red and lacks the blue, white and brown
    /// ids; any unlisted id keeps parts 1 and 2 as they were.
    /// </summary>
    private void Cup_Glass__Wine(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 3, _cup_Glass.sprite_Name.wine, true);

        _Sprite_Color(ref Image, _Palette.white);

        int I = 1;

        if (Id == _Dressing._id.handheld.cup.glass_Wine.red_Dark) {
            _Sprite_Color(ref Image, _Palette._red._5, _Palette._red._4, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Wine.red) {
            _Sprite_Color(ref Image, _Palette.red, _Palette._red._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Wine.orange_B) {
            _Sprite_Color(ref Image, _Palette._orange.b._3, _Palette._orange.b._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Wine.yellow) {
            _Sprite_Color(ref Image, _Palette._yellow._3, _Palette._yellow._1, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Wine.green_A) {
            _Sprite_Color(ref Image, _Palette._green.a._3, _Palette._green.a._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Wine.purple_B) {
            _Sprite_Color(ref Image, _Palette._purple.b._2, _Palette._purple.b._1, I);
        }
    }

    /// <summary>
    /// Same layout again; only the red, orange, yellow, green and purple ids are tinted, and any
    /// other keeps the previous colours on parts 1 and 2.
    /// </summary>
    private void Cup_Glass__Juice(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 3, _cup_Glass.sprite_Name.juice, true);

        _Sprite_Color(ref Image, _Palette.white);

        int I = 1;

        if (Id == _Dressing._id.handheld.cup.glass_Juice.red) {
            _Sprite_Color(ref Image, _Palette.red, _Palette._red._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Juice.orange_B) {
            _Sprite_Color(ref Image, _Palette._orange.b._3, _Palette._orange.b._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Juice.yellow) {
            _Sprite_Color(ref Image, _Palette._yellow._3, _Palette._yellow._1, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Juice.green_A) {
            _Sprite_Color(ref Image, _Palette._green.a._3, _Palette._green.a._2, I);
        } else if (Id == _Dressing._id.handheld.cup.glass_Juice.purple_B) {
            _Sprite_Color(ref Image, _Palette._purple.b._2, _Palette._purple.b._1, I);
        }
    }

    /// <summary>
    /// Picks the broom art by pose. Sweeping uses frame 1 for the action and frame 4 for combo or
    /// idle. Flying picks side-float, side-move or turn art. Any other state uses the standing art.
    /// A sweep or fly state that none of the inner checks accepts builds no new parts, so the
    /// previous descriptors stay in place.
    /// </summary>
    private void Broom(ref Player__Image Image, int Id, int State) {
        if (mag.character.state.term.standard.action.Broom_Sweep(State)) {
            // Combo and idle share frame 4, which Broom__Sweep__Multi_Depth splits into frame 4
            // for the back parts and frame 2 for the front parts.
            if (mag.character.state.term.standard.action.Broom_Sweep__Action(State))
                Broom__Sweep(ref Image, Id, 1);
            else if (mag.character.state.term.standard.action.Broom_Sweep__Combo(State)
                || mag.character.state.term.standard.action.Broom_Sweep__Idle(State))
                Broom__Sweep(ref Image, Id, 4);
        } else if (mag.character.state.term.standard.Broom_Fly(State)) {
            // Side floating reuses the standing art, then sets objects 4 and 5 to zero, so the
            // colour broom's front pair is not given the Y offset the plain standing case below
            // applies.
            if (mag.character.state.term.standard.Broom_Fly__Float__Side(State)) {
                Broom__Standard(ref Image, Id, State);
                Broom__Fly__Float__Side(ref Image, Id);
            } else if (mag.character.state.term.standard.Broom_Fly__Move__Side(State))
                Broom__Fly__Move__Side(ref Image, Id);
            else if (mag.character.state.term.standard.Broom_Fly__Sprite__Standard(State))
                Broom__Move__Standard(ref Image, Id);
        }
        else {
            // Standing art, used for every state that is neither sweeping nor flying.
            Broom__Standard(ref Image, Id, State);

            // Only the six-part colour broom shifts its two front parts, objects 4 and 5, by the
            // standard Y offset. This runs after Sprite__Init zeroed them, so the value is
            // absolute.
            if (mag.dressing.handheld.term.Broom__Color(Id)) {
                int I = 4;

                PosSetY(Image.handheld_Objs[I], _broom._color.standard.sprite_Position_Offset_Y); I++;
                PosSetY(Image.handheld_Objs[I], _broom._color.standard.sprite_Position_Offset_Y); I++;
            }
        }
    }

    /// <summary>
    /// Standing art by broom kind. An id that is none of hard, soft or colour builds nothing.
    /// </summary>
    private void Broom__Standard(ref Player__Image Image, int Id, int State) {
        if (mag.dressing.handheld.term.Broom__Hard(Id)) {
            Broom__Standard__Hard(ref Image, Id);
        } else if (mag.dressing.handheld.term.Broom__Soft(Id)) {
            Broom__Standard__Soft(ref Image, Id);
        } else if (mag.dressing.handheld.term.Broom__Color(Id)) {
            Broom__Standard__Color(ref Image, Id);
        }
    }

    /// <summary>
    /// Two layered parts named with str_Standard before the back and front suffixes, both tinted
    /// white.
    /// </summary>
    private void Broom__Standard__Hard(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 2, _broom.sprite_Name.hard + str_Standard, true);

        _Sprites_Color(ref Image, _Palette.white);
    }

    /// <summary>
    /// Five parts, each named by hand with a two-level suffix: back-back, back-middle, back-front,
    /// front-back, front-front. Sprite__Multi_Depth only adds one-level suffixes, so it is not used
    /// here.
    /// </summary>
    private void Broom__Standard__Soft(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 5, _broom.sprite_Name.soft + str_Standard);

        int I = 0;

        _String_Add(ref Image, str_Back + str_Back, I); I++;
        _String_Add(ref Image, str_Back + str_Middle, I); I++;
        _String_Add(ref Image, str_Back + str_Front, I); I++;

        _String_Add(ref Image, str_Front + str_Back, I); I++;
        _String_Add(ref Image, str_Front + str_Front, I); I++;

        // Each soft broom id passes four colours; Broom__Standard__Soft__Color spreads them over
        // the five parts.
        if (Id == _Dressing._id.handheld.broom.soft.brown_B.brown_B) {
            Broom__Standard__Soft__Color(
                ref Image,
                _Palette._brown.b._3,
                _Palette._brown.b._2,
                _Palette._brown.b._2,
                _Palette._orange.b._2
            );
        } else if (Id == _Dressing._id.handheld.broom.soft.brown_B.red) {
            Broom__Standard__Soft__Color(
                ref Image,
                _Palette.red,
                _Palette._red._2,
                _Palette._brown.b._2,
                _Palette._orange.b._2
            );
        } else if (Id == _Dressing._id.handheld.broom.soft.yellow.brown_B) {
            Broom__Standard__Soft__Color(
                ref Image,
                _Palette._brown.b._2,
                _Palette._brown.b._1,
                _Palette._orange.b._3,
                _Palette._yellow._3
            );
        } else if (Id == _Dressing._id.handheld.broom.soft.yellow.black) {
            Broom__Standard__Soft__Color(
                ref Image,
                _Palette._grey._95,
                _Palette._grey._85,
                _Palette._orange.b._3,
                _Palette._yellow._3
            );
        }
    }

    /// <summary>
    /// Maps four colours to the five standing parts in the order 1, 2, 1, 3, 4, so parts 0 and 2
    /// always share the first colour. Example: brown_B gives _brown.b._3, _brown.b._2, _brown.b._3,
    /// _brown.b._2, _orange.b._2.
    /// </summary>
    private void Broom__Standard__Soft__Color(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4) {
        _Sprite_Color(ref Image, _Color_1, _Color_2, _Color_1, _Color_3, _Color_4);
    }

    /// <summary>
    /// Six parts: four back parts numbered 1 to 4 and a front-back and front-front pair. The black
    /// broom has its own colour helper; every other colour goes through the common one.
    /// </summary>
    private void Broom__Standard__Color(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 6, _broom.sprite_Name._color + str_Standard);

        int I = 0;

        _String_Add(ref Image, str_Back + str_Underline + "1", I); I++;
        _String_Add(ref Image, str_Back + str_Underline + "2", I); I++;
        _String_Add(ref Image, str_Back + str_Underline + "3", I); I++;
        _String_Add(ref Image, str_Back + str_Underline + "4", I); I++;

        _String_Add(ref Image, str_Front + str_Back, I); I++;
        _String_Add(ref Image, str_Front + str_Front, I); I++;

        if (Id == _Dressing._id.handheld.broom._color.red) {
            Broom__Standard__Color__Color_Common(
                ref Image,
                _Palette.red,
                _Palette._red._1_5
            );
        } else if (Id == _Dressing._id.handheld.broom._color.orange) {
            Broom__Standard__Color__Color_Common(
                ref Image,
                _Palette._orange.a._3,
                _Palette._orange.b._2_5
            );
        } else if (Id == _Dressing._id.handheld.broom._color.yellow) {
            Broom__Standard__Color__Color_Common(
                ref Image,
                _Palette._orange.b._3,
                _Palette._yellow._3
            );
        } else if (Id == _Dressing._id.handheld.broom._color.green) {
            Broom__Standard__Color__Color_Common(
                ref Image,
                _Palette._green.b._3,
                _Palette._green.light
            );
        } else if (Id == _Dressing._id.handheld.broom._color.blue) {
            Broom__Standard__Color__Color_Common(
                ref Image,
                _Palette._blue.a._2,
                _Palette._blue.light
            );
        } else if (Id == _Dressing._id.handheld.broom._color.purple) {
            Broom__Standard__Color__Color_Common(
                ref Image,
                _Palette._purple.b._2_75,
                _Palette._purple.light
            );
        } else if (Id == _Dressing._id.handheld.broom._color.pink) {
            Broom__Standard__Color__Color_Common(
                ref Image,
                _Palette._pink.a._2,
                _Palette._pink.a._0_75
            );
        } else if (Id == _Dressing._id.handheld.broom._color.black) {
            Broom__Standard__Color__Color_Black(
                ref Image,
                _Palette._grey._50,
                _Palette._grey._85,
                _Palette._brown.a._3
            );
        } else if (Id == _Dressing._id.handheld.broom._color.white) {
            Broom__Standard__Color__Color_Common(
                ref Image,
                _Palette._grey._30,
                _Palette.white
            );
        }
    }

    /// <summary>
    /// Parts 0 and 2 are always _grey._95, parts 1, 3 and 5 take the second colour, and part 4 the
    /// first. Example: red gives grey, _red._1_5, grey, _red._1_5, red, _red._1_5.
    /// </summary>
    private void Broom__Standard__Color__Color_Common(ref Player__Image Image, Color _Color_1, Color _Color_2) {
        _Sprite_Color(ref Image, _Palette._grey._95, _Color_2, _Palette._grey._95, _Color_2, _Color_1, _Color_2);
    }

    /// <summary>
    /// Black layout: parts 0 and 2 fixed _grey._95, parts 1 and 3 the first colour, and parts 4 and
    /// 5 the second and third, so the front pair is not a copy of a back colour.
    /// </summary>
    private void Broom__Standard__Color__Color_Black(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3) {
        _Sprite_Color(ref Image, _Palette._grey._95, _Color_1, _Palette._grey._95, _Color_1, _Color_2, _Color_3);
    }

    /// <summary>
    /// Builds sweep frame Step for any broom kind and ends with its own Refresh, so a call from
    /// outside Sprite__Set updates the renderers by itself. The hard broom is one white part whose
    /// name carries the step, e.g. Step 4 gives hard + str_Sweep + str_Underline + "4". Soft and
    /// colour brooms use four parts named by Broom__Sweep__Multi_Depth.
    /// </summary>
    public void Broom__Sweep(ref Player__Image Image, int Id, int Step) {
        if (mag.dressing.handheld.term.Broom__Hard(Id)) {
            string _Step_Sprite_Name_Add = _broom.sprite_Name.hard + str_Sweep + str_Underline + Step;

            Sprite__Init(ref Image, Id, 1, _Step_Sprite_Name_Add);

            _Sprite_Color(ref Image, _Palette.white);
        }
        else if (mag.dressing.handheld.term.Broom__Soft(Id)) {
            // Four sweep parts; the shared naming helper sets the layer suffixes and the frame
            // suffix together.
            Sprite__Init(ref Image, Id, 4, _broom.sprite_Name.soft + str_Sweep);

            Broom__Sweep__Multi_Depth(ref Image, Step);

            if (Id == _Dressing._id.handheld.broom.soft.brown_B.brown_B) {
                Broom__Sweep__Soft__Color(
                    ref Image,                    
                    _Palette._brown.b._3,
                    _Palette._brown.b._2,
                    _Palette._brown.b._2,
                    _Palette._orange.b._2
                );
            } else if (Id == _Dressing._id.handheld.broom.soft.brown_B.red) {
                Broom__Sweep__Soft__Color(
                    ref Image,
                    _Palette.red,
                    _Palette._red._2,
                    _Palette._brown.b._2,
                    _Palette._orange.b._2
                );
            } else if (Id == _Dressing._id.handheld.broom.soft.yellow.brown_B) {
                Broom__Sweep__Soft__Color(
                    ref Image,
                    _Palette._brown.b._2,
                    _Palette._brown.b._1,
                    _Palette._orange.b._3,
                    _Palette._yellow._3
                );
            } else if (Id == _Dressing._id.handheld.broom.soft.yellow.black) {
                Broom__Sweep__Soft__Color(
                    ref Image,
                    _Palette._grey._95,
                    _Palette._grey._85,
                    _Palette._orange.b._3,
                    _Palette._yellow._3
                );
            }
        }
        else if (mag.dressing.handheld.term.Broom__Color(Id)) {
            // Colour brooms also sweep with four parts, so the front pair used in the six-part
            // standing art is hidden here.
            Sprite__Init(ref Image, Id, 4, _broom.sprite_Name._color + str_Sweep);

            // Offsets objects 4 and 5 while only four parts are shown. They are hidden now.
            int I = 4;

            PosSetY(Image.handheld_Objs[I], _broom._color.standard.sprite_Position_Offset_Y); I++;
            PosSetY(Image.handheld_Objs[I], _broom._color.standard.sprite_Position_Offset_Y); I++;

            Broom__Sweep__Multi_Depth(ref Image, Step);

            if (Id == _Dressing._id.handheld.broom._color.red) {
                Broom__Sweep__Color__Color_Common(
                    ref Image,
                    _Palette.red,
                    _Palette._red._1_5
                );
            } else if (Id == _Dressing._id.handheld.broom._color.orange) {
                Broom__Sweep__Color__Color_Common(
                    ref Image,
                    _Palette._orange.a._3,
                    _Palette._orange.b._2_5
                );
            } else if (Id == _Dressing._id.handheld.broom._color.yellow) {
                Broom__Sweep__Color__Color_Common(
                    ref Image,
                    _Palette._orange.b._3,
                    _Palette._yellow._3
                );
            } else if (Id == _Dressing._id.handheld.broom._color.green) {
                Broom__Sweep__Color__Color_Common(
                    ref Image,
                    _Palette._green.b._3,
                    _Palette._green.light
                );
            } else if (Id == _Dressing._id.handheld.broom._color.blue) {
                Broom__Sweep__Color__Color_Common(
                    ref Image,
                    _Palette._blue.a._2,
                    _Palette._blue.light
                );
            } else if (Id == _Dressing._id.handheld.broom._color.purple) {
                Broom__Sweep__Color__Color_Common(
                    ref Image,
                    _Palette._purple.b._2_75,
                    _Palette._purple.light
                );
            } else if (Id == _Dressing._id.handheld.broom._color.pink) {
                Broom__Sweep__Color__Color_Common(
                    ref Image,
                    _Palette._pink.a._2,
                    _Palette._pink.a._0_75
                );
            } else if (Id == _Dressing._id.handheld.broom._color.black) {
                Broom__Sweep__Color__Color_Black(
                    ref Image,
                    _Palette._grey._50,
                    _Palette._grey._85,
                    _Palette._brown.a._3
                );
            } else if (Id == _Dressing._id.handheld.broom._color.white) {
                Broom__Sweep__Color__Color_Common(
                    ref Image,
                    _Palette._grey._30,
                    _Palette.white
                );
            }
        }

        Refresh(ref Image);
    }

    /// <summary>
    /// Names four parts back-back, back-front, front-back and front-front, then adds the frame
    /// suffix. Steps up to 3 put str_Underline + Step on all four. Higher steps put it on the two
    /// back parts only and give the two front parts frame 2. Example: Step 4 gives back parts
    /// ending str_Underline + 4 and front parts ending str_Underline + "2".
    /// </summary>
    private void Broom__Sweep__Multi_Depth(ref Player__Image Image, int Step) {
        int I = 0;

        _String_Add(ref Image, str_Back + str_Back, I); I++;
        _String_Add(ref Image, str_Back + str_Front, I); I++;

        _String_Add(ref Image, str_Front + str_Back, I); I++;
        _String_Add(ref Image, str_Front + str_Front, I); I++;

        // A Step of 0 or below also takes this branch and is appended to every name as it stands.
        if (Step <= 3) {
            _Strings_Add(ref Image, str_Underline + Step);
        }
        else {
            I = 0;

            _String_Add(ref Image, str_Underline + Step, I); I++;
            _String_Add(ref Image, str_Underline + Step, I); I++;

            string _Step_Sprite_Name_Add = str_Underline + "2";
            _String_Add(ref Image, _Step_Sprite_Name_Add, I); I++;
            _String_Add(ref Image, _Step_Sprite_Name_Add, I); I++;
        }
    }

    /// <summary>
    /// Sweep order puts the last two colours on parts 0 and 1 and the first two on parts 2 and 3,
    /// the reverse of the side-flight order.
    /// </summary>
    private void Broom__Sweep__Soft__Color(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4) {
        _Sprite_Color(ref Image, _Color_3, _Color_4, _Color_1, _Color_2);
    }

    /// <summary>
    /// Parts 0 and 1 take the two colours, part 2 is fixed _grey._95, and part 3 repeats the second
    /// colour.
    /// </summary>
    private void Broom__Sweep__Color__Color_Common(ref Player__Image Image, Color _Color_1, Color _Color_2) {
        _Sprite_Color(ref Image, _Color_1, _Color_2, _Palette._grey._95, _Color_2);
    }

    /// <summary>
    /// Black sweep layout: parts 0 and 1 take the second and third colours, part 2 is fixed
    /// _grey._95, and part 3 takes the first colour.
    /// </summary>
    private void Broom__Sweep__Color__Color_Black(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3) {
        _Sprite_Color(ref Image, _Color_2, _Color_3, _Palette._grey._95, _Color_1);
    }

    /// <summary>
    /// Only colour brooms use objects 4 and 5 in their standing art. Setting them to zero leaves no
    /// Y offset on them while floating.
    /// </summary>
    private void Broom__Fly__Float__Side(ref Player__Image Image, int Id) {
        if (mag.dressing.handheld.term.Broom__Color(Id)) {
            int I = 4;

            PosZero(Image.handheld_Objs[I]); I++;
            PosZero(Image.handheld_Objs[I]); I++;
        }
    }

    /// <summary>
    /// Side-flight art. The hard broom is one white part; soft and colour brooms use four parts
    /// named back-back, back-front, front-back and front-front and tinted through their own
    /// helpers. An id that is none of the three builds nothing.
    /// </summary>
    private void Broom__Fly__Move__Side(ref Player__Image Image, int Id) {
        if (mag.dressing.handheld.term.Broom__Hard(Id)) {
            Sprite__Init(ref Image, Id, 1, _broom.sprite_Name.hard + str_Fly);

            _Sprite_Color(ref Image, _Palette.white);
        } else if (mag.dressing.handheld.term.Broom__Soft(Id)) {
            Sprite__Init(ref Image, Id, 4, _broom.sprite_Name.soft + str_Fly);

            int I = 0;
            _String_Add(ref Image, str_Back + str_Back, I); I++;
            _String_Add(ref Image, str_Back + str_Front, I); I++;

            _String_Add(ref Image, str_Front + str_Back, I); I++;
            _String_Add(ref Image, str_Front + str_Front, I); I++;

            if (Id == _Dressing._id.handheld.broom.soft.brown_B.brown_B) {
                Broom__Fly__Move__Side__Soft__Color(
                    ref Image,
                    _Palette._brown.b._3,
                    _Palette._brown.b._2,
                    _Palette._brown.b._2,
                    _Palette._orange.b._2
                );
            } else if (Id == _Dressing._id.handheld.broom.soft.brown_B.red) {
                Broom__Fly__Move__Side__Soft__Color(
                    ref Image,
                    _Palette.red,
                    _Palette._red._2,
                    _Palette._brown.b._2,
                    _Palette._orange.b._2
                );
            } else if (Id == _Dressing._id.handheld.broom.soft.yellow.brown_B) {
                Broom__Fly__Move__Side__Soft__Color(
                    ref Image,
                    _Palette._brown.b._2,
                    _Palette._brown.b._1,
                    _Palette._orange.b._3,
                    _Palette._yellow._3
                );
            } else if (Id == _Dressing._id.handheld.broom.soft.yellow.black) {
                Broom__Fly__Move__Side__Soft__Color(
                    ref Image,
                    _Palette._grey._95,
                    _Palette._grey._85,
                    _Palette._orange.b._3,
                    _Palette._yellow._3
                );
            }
        } else if (mag.dressing.handheld.term.Broom__Color(Id)) {
            // Objects 4 and 5 are set to zero before Sprite__Init hides them, because Sprite__Init
            // re-zeroes only the objects it shows and would leave the standing Y offset on these
            // two.
            int I = 4;

            PosZero(Image.handheld_Objs[I]); I++;
            PosZero(Image.handheld_Objs[I]); I++;

            Sprite__Init(ref Image, Id, 4, _broom.sprite_Name._color + str_Fly);

            I = 0;

            _String_Add(ref Image, str_Back + str_Back, I); I++;
            _String_Add(ref Image, str_Back + str_Front, I); I++;

            _String_Add(ref Image, str_Front + str_Back, I); I++;
            _String_Add(ref Image, str_Front + str_Front, I); I++;

            if (Id == _Dressing._id.handheld.broom._color.red) {
                Broom__Fly__Move__Side__Color__Color_Common(
                    ref Image,
                    _Palette.red,
                    _Palette._red._1_5
                );
            } else if (Id == _Dressing._id.handheld.broom._color.orange) {
                Broom__Fly__Move__Side__Color__Color_Common(
                    ref Image,
                    _Palette._orange.a._3,
                    _Palette._orange.b._2_5
                );
            } else if (Id == _Dressing._id.handheld.broom._color.yellow) {
                Broom__Fly__Move__Side__Color__Color_Common(
                    ref Image,
                    _Palette._orange.b._3,
                    _Palette._yellow._3
                );
            } else if (Id == _Dressing._id.handheld.broom._color.green) {
                Broom__Fly__Move__Side__Color__Color_Common(
                    ref Image,
                    _Palette._green.b._3,
                    _Palette._green.light
                );
            } else if (Id == _Dressing._id.handheld.broom._color.blue) {
                Broom__Fly__Move__Side__Color__Color_Common(
                    ref Image,
                    _Palette._blue.a._2,
                    _Palette._blue.light
                );
            } else if (Id == _Dressing._id.handheld.broom._color.purple) {
                Broom__Fly__Move__Side__Color__Color_Common(
                    ref Image,
                    _Palette._purple.b._2_75,
                    _Palette._purple.light
                );
            } else if (Id == _Dressing._id.handheld.broom._color.pink) {
                Broom__Fly__Move__Side__Color__Color_Common(
                    ref Image,
                    _Palette._pink.a._2,
                    _Palette._pink.a._0_75
                );
            } else if (Id == _Dressing._id.handheld.broom._color.black) {
                Broom__Fly__Move__Side__Color__Color_Black(
                    ref Image,
                    _Palette._grey._50,
                    _Palette._grey._85,
                    _Palette._brown.a._3
                );
            } else if (Id == _Dressing._id.handheld.broom._color.white) {
                Broom__Fly__Move__Side__Color__Color_Common(
                    ref Image,
                    _Palette._grey._30,
                    _Palette.white
                );
            }
        }
    }

    /// <summary>
    /// Side flight keeps the four colours in argument order on parts 0 to 3.
    /// </summary>
    private void Broom__Fly__Move__Side__Soft__Color(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4) {
        _Sprite_Color(ref Image, _Color_1, _Color_2, _Color_3, _Color_4);
    }

    /// <summary>
    /// Part 0 fixed _grey._95, part 1 the second colour, part 2 the first colour, part 3 the second
    /// colour again.
    /// </summary>
    private void Broom__Fly__Move__Side__Color__Color_Common(ref Player__Image Image, Color _Color_1, Color _Color_2) {
        _Sprite_Color(ref Image, _Palette._grey._95, _Color_2, _Color_1, _Color_2);
    }

    /// <summary>
    /// Black side-flight layout: part 0 fixed _grey._95, then the three colours in order on parts 1
    /// to 3.
    /// </summary>
    private void Broom__Fly__Move__Side__Color__Color_Black(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3) {
        _Sprite_Color(ref Image, _Palette._grey._95, _Color_1, _Color_2, _Color_3);
    }

    /// <summary>
    /// Turn art, used while flying with the standard sprite, chosen by broom kind in the same way
    /// as the standing art.
    /// </summary>
    private void Broom__Move__Standard(ref Player__Image Image, int Id) {
        if (mag.dressing.handheld.term.Broom__Hard(Id)) {
            Broom__Move__Standard__Hard(ref Image, Id);
        } else if (mag.dressing.handheld.term.Broom__Soft(Id)) {
            Broom__Move__Standard__Soft(ref Image, Id);
        } else if (mag.dressing.handheld.term.Broom__Color(Id)) {
            Broom__Move__Standard__Color(ref Image, Id);
        }
    }

    /// <summary>
    /// Two layered parts named with str_Turn, both tinted white.
    /// </summary>
    private void Broom__Move__Standard__Hard(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 2, _broom.sprite_Name.hard + str_Turn, true);

        _Sprites_Color(ref Image, _Palette.white);
    }

    /// <summary>
    /// Four parts named like the sweep and side-flight layouts, tinted in the sweep order: colours
    /// 3 and 4 on parts 0 and 1, colours 1 and 2 on parts 2 and 3.
    /// </summary>
    private void Broom__Move__Standard__Soft(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 4, _broom.sprite_Name.soft + str_Turn);

        int I = 0;

        _String_Add(ref Image, str_Back + str_Back, I); I++;
        _String_Add(ref Image, str_Back + str_Front, I); I++;

        _String_Add(ref Image, str_Front + str_Back, I); I++;
        _String_Add(ref Image, str_Front + str_Front, I); I++;

        if (Id == _Dressing._id.handheld.broom.soft.brown_B.brown_B) {
            Broom__Move__Standard__Soft__Color(
                ref Image,
                _Palette._brown.b._3,
                _Palette._brown.b._2,
                _Palette._brown.b._2,
                _Palette._orange.b._2
            );
        } else if (Id == _Dressing._id.handheld.broom.soft.brown_B.red) {
            Broom__Move__Standard__Soft__Color(
                ref Image,
                _Palette.red,
                _Palette._red._2,
                _Palette._brown.b._2,
                _Palette._orange.b._2
            );
        } else if (Id == _Dressing._id.handheld.broom.soft.yellow.brown_B) {
            Broom__Move__Standard__Soft__Color(
                ref Image,
                _Palette._brown.b._2,
                _Palette._brown.b._1,
                _Palette._orange.b._3,
                _Palette._yellow._3
            );
        } else if (Id == _Dressing._id.handheld.broom.soft.yellow.black) {
            Broom__Move__Standard__Soft__Color(
                ref Image,
                _Palette._grey._95,
                _Palette._grey._85,
                _Palette._orange.b._3,
                _Palette._yellow._3
            );
        }
    }

    private void Broom__Move__Standard__Soft__Color(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3, Color _Color_4) {
        _Sprite_Color(ref Image, _Color_3, _Color_4, _Color_1, _Color_2);
    }

    /// <summary>
    /// Four parts with the same naming; colours follow the sweep layout, with the fixed _grey._95
    /// on part 2.
    /// </summary>
    private void Broom__Move__Standard__Color(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 4, _broom.sprite_Name._color + str_Turn);

        int I = 0;

        _String_Add(ref Image, str_Back + str_Back, I); I++;
        _String_Add(ref Image, str_Back + str_Front, I); I++;

        _String_Add(ref Image, str_Front + str_Back, I); I++;
        _String_Add(ref Image, str_Front + str_Front, I); I++;

        if (Id == _Dressing._id.handheld.broom._color.red) {
            Broom__Move__Standard__Color__Color_Common(
                ref Image,
                _Palette.red,
                _Palette._red._1_5
            );
        } else if (Id == _Dressing._id.handheld.broom._color.orange) {
            Broom__Move__Standard__Color__Color_Common(
                ref Image,
                _Palette._orange.a._3,
                _Palette._orange.b._2_5
            );
        } else if (Id == _Dressing._id.handheld.broom._color.yellow) {
            Broom__Move__Standard__Color__Color_Common(
                ref Image,
                _Palette._orange.b._3,
                _Palette._yellow._3
            );
        } else if (Id == _Dressing._id.handheld.broom._color.green) {
            Broom__Move__Standard__Color__Color_Common(
                ref Image,
                _Palette._green.b._3,
                _Palette._green.light
            );
        } else if (Id == _Dressing._id.handheld.broom._color.blue) {
            Broom__Move__Standard__Color__Color_Common(
                ref Image,
                _Palette._blue.a._2,
                _Palette._blue.light
            );
        } else if (Id == _Dressing._id.handheld.broom._color.purple) {
            Broom__Move__Standard__Color__Color_Common(
                ref Image,
                _Palette._purple.b._2_75,
                _Palette._purple.light
            );
        } else if (Id == _Dressing._id.handheld.broom._color.pink) {
            Broom__Move__Standard__Color__Color_Common(
                ref Image,
                _Palette._pink.a._2,
                _Palette._pink.a._0_75
            );
        } else if (Id == _Dressing._id.handheld.broom._color.black) {
            Broom__Move__Standard__Color__Color_Black(
                ref Image,
                _Palette._grey._50,
                _Palette._grey._85,
                _Palette._brown.a._3
            );
        } else if (Id == _Dressing._id.handheld.broom._color.white) {
            Broom__Move__Standard__Color__Color_Common(
                ref Image,
                _Palette._grey._30,
                _Palette.white
            );
        }
    }

    private void Broom__Move__Standard__Color__Color_Common(ref Player__Image Image, Color _Color_1, Color _Color_2) {
        _Sprite_Color(ref Image, _Color_1, _Color_2, _Palette._grey._95, _Color_2);
    }

    private void Broom__Move__Standard__Color__Color_Black(ref Player__Image Image, Color _Color_1, Color _Color_2, Color _Color_3) {
        _Sprite_Color(ref Image, _Color_2, _Color_3, _Palette._grey._95, _Color_1);
    }

    /// <summary>
    /// Gives the four type fields their values by passing one counter, starting at -1, through
    /// Order in this sequence. Umberlla_ compares a passed type against these fields, so callers
    /// must pass these fields rather than literal numbers.
    /// </summary>
    private void Umberlla__Init() {
        int I = -1;

        Order(ref I, ref _umberlla.type.close);
        Order(ref I, ref _umberlla.type.change);
        Order(ref I, ref _umberlla.type.open_Standard);
        Order(ref I, ref _umberlla.type.open_Back_Up);
    }

    /// <summary>
    /// Public entry that builds umbrella art for an explicit type and refreshes at once. It skips
    /// the id dispatch, transform, animation and glow steps that Sprite__Set runs.
    /// </summary>
    public void Umberlla(ref Player__Image Image, int Id, int Type) {
        Umberlla_(ref Image, Id, Type);
        Refresh(ref Image);
    }
    /// <summary>
    /// Close, change and standard open use three layered parts; the back-up open adds a fourth. A
    /// Type matching none of the four builds no new parts but still recolours parts 0 to 2.
    /// </summary>
    private void Umberlla_(ref Player__Image Image, int Id, int Type) {
        if (Type == _umberlla.type.close) {
            Sprite__Init(ref Image, Id, 3, _umberlla.sprite_Name.close, true);
        }
        else if (Type == _umberlla.type.change) {
            Sprite__Init(ref Image, Id, 3, _umberlla.sprite_Name.change, true);
        }
        else if (Type == _umberlla.type.open_Standard) {
            Sprite__Init(ref Image, Id, 3, _umberlla.sprite_Name.open_Standard, true);
        }
        else if (Type == _umberlla.type.open_Back_Up) {
            // The back-up art is the only umbrella layout with a fourth part, and
            // Sprite__Multi_Depth names only parts 0 to 2 of it.
            Sprite__Init(ref Image, Id, 4, _umberlla.sprite_Name.open_Back_Up, true);

            // Part 3 gets str_Top directly after the root name and a fixed _grey._95 tint;
            // Umberlla__Color below never touches it.
            int I = 3;

            Image._handheld.sprite[I].name += str_Top;
            Sprite_Color(ref Image.handheld_Sprites[I], _Palette._grey._95);
        }

        Umberlla__Color(ref Image, Id);
    }

    /// <summary>
    /// A closed umbrella being opened or closed (the change states) shows the change art.
    /// </summary>
    private void Umberlla__Close(ref Player__Image Image, int Id, int State = 0) {
        // The change state is checked first, so it overrides the plain closed art.
        if (mag.character.state.term.standard.action.Umberlla__Change(State))
            Umberlla_(ref Image, Id, _umberlla.type.change);
        else
            Umberlla_(ref Image, Id, _umberlla.type.close);
    }

    /// <summary>
    /// The change art takes priority over both open poses. Otherwise the back-up pose picks the
    /// four-part art, and every other state the standard open art.
    /// </summary>
    private void Umberlla__Open(ref Player__Image Image, int Id, int State = 0) {
        if (mag.character.state.term.standard.action.Umberlla__Change(State))
            Umberlla_(ref Image, Id, _umberlla.type.change);
        else if (mag.character.state.term.standard.Umberlla__Open__Back_Up(State))
            Umberlla_(ref Image, Id, _umberlla.type.open_Back_Up);
        else
            Umberlla_(ref Image, Id, _umberlla.type.open_Standard);
    }

    /// <summary>
    /// Parts 0 to 2 are tinted through the home-entrance tile's umbrella colouring, passing the
    /// tile id of the same colour name, so held umbrellas share that tile's colour routine. An id
    /// that no colour predicate accepts leaves the tints as they were.
    /// </summary>
    private void Umberlla__Color(ref Player__Image Image, int Id) {
        int I0 = 0;
        int I1 = 1;
        int I2 = 2;

        if (mag.dressing.handheld.term.Umberlla__Color__Red(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.red
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Orange_A(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.orange_A
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Orange_B(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.orange_B
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Yellow(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.yellow
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Green_A(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.green_A
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Green_B(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.green_B
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Greenblue(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.greenblue
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Blue_A(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.blue_A
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Blue_B(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.blue_B
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Purple_B(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.purple_B
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Pink_A(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.pink_A
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Brown_A(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.brown_A
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Brown_B(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.brown_B
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__Black(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.black
            );
        } else if (mag.dressing.handheld.term.Umberlla__Color__White(Id)) {
            mag.tile_Sprite._home_Entrance.Umberlla__Color_(
            ref Image.handheld_Sprites[I0],
            ref Image.handheld_Sprites[I1],
            ref Image.handheld_Sprites[I2],
            mag.tile_Sprite._home_Entrance._umberlla.id.white
            );
        }
    }

    /// <summary>
    /// Three layered parts. The paired tint starts at part 0, not part 1, and part 2 is always set
    /// white afterwards, so an unlisted id leaves only parts 0 and 1 with their old tints.
    /// </summary>
    private void Watering_Can(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 3, _watering_Can.sprite_Name, true);

        if (Id == _Dressing._id.handheld.watering_Can.red) {
            _Sprite_Color(ref Image, _Palette.red, _Palette._red._2);
        } else if (Id == _Dressing._id.handheld.watering_Can.orange_A) {
            _Sprite_Color(ref Image, _Palette._orange.a._3, _Palette._orange.a._2);
        } else if (Id == _Dressing._id.handheld.watering_Can.yellow) {
            _Sprite_Color(ref Image, _Palette._yellow._3, _Palette._yellow._1);
        } else if (Id == _Dressing._id.handheld.watering_Can.green_A) {
            _Sprite_Color(ref Image, _Palette._green.a._3, _Palette._green.a._2);
        } else if (Id == _Dressing._id.handheld.watering_Can.blue_A) {
            _Sprite_Color(ref Image, _Palette._blue.a._3, _Palette._blue.a._1_5);
        } else if (Id == _Dressing._id.handheld.watering_Can.purple_B) {
            _Sprite_Color(ref Image, _Palette._purple.b._2, _Palette._purple.b._1);
        } else if (Id == _Dressing._id.handheld.watering_Can.pink_A) {
            _Sprite_Color(ref Image, _Palette._pink.a._2, _Palette._pink.a._1);
        }

        // Part 2 is set after the id tint, so it ends up white in every case.
        _Sprite_Color(ref Image, _Palette.white, 2);
    }

    /// <summary>
    /// One part named whistle plus str_Front in the sit-front whistle state, and str_Side
    /// otherwise. Step is stored on part 0 and shows at the next Refresh. Unlike Broom__Sweep, it
    /// does not refresh by itself, so a caller other than Sprite__Set must call Refresh after it.
    /// </summary>
    public void Whistle(ref Player__Image Image, int Id, int State, int Step = 1) {
        string _Sprite_Name = _whistle.sprite_Name;

        // The facing suffix is added to a local copy of the name before Sprite__Init, so it sits
        // before any suffix later added to the part.
        if (mag.character.state.term.special.sit_Front.Whistle(State))
            String_Add(ref _Sprite_Name, str_Front, 0);
        else
            String_Add(ref _Sprite_Name, str_Side, 0);

        Sprite__Init(ref Image, Id, 1, _Sprite_Name);
        Set(ref Image._handheld.sprite[0].step, Step);

        if (Id == _Dressing._id.handheld.whistle.grey) {
            _Sprite_Color(ref Image, _Palette._grey._30);
        } else if (Id == _Dressing._id.handheld.whistle.red) {
            _Sprite_Color(ref Image, _Palette._red._2_5);
        } else if (Id == _Dressing._id.handheld.whistle.orange_A) {
            _Sprite_Color(ref Image, _Palette._orange.a._2_5);
        } else if (Id == _Dressing._id.handheld.whistle.orange_B) {
            _Sprite_Color(ref Image, _Palette._orange.b._2);
        } else if (Id == _Dressing._id.handheld.whistle.yellow) {
            _Sprite_Color(ref Image, _Palette._yellow._3);
        } else if (Id == _Dressing._id.handheld.whistle.green_A) {
            _Sprite_Color(ref Image, _Palette._green.a._3);
        } else if (Id == _Dressing._id.handheld.whistle.green_B) {
            _Sprite_Color(ref Image, _Palette._green.b._3);
        } else if (Id == _Dressing._id.handheld.whistle.blue_A) {
            _Sprite_Color(ref Image, _Palette._blue.a._1_5);
        } else if (Id == _Dressing._id.handheld.whistle.blue_B) {
            _Sprite_Color(ref Image, _Palette._blue.b._2);
        } else if (Id == _Dressing._id.handheld.whistle.purple) {
            _Sprite_Color(ref Image, _Palette._purple.b._1_5);
        } else if (Id == _Dressing._id.handheld.whistle.pink) {
            _Sprite_Color(ref Image, _Palette._pink.a._1);
        } else if (Id == _Dressing._id.handheld.whistle.black) {
            _Sprite_Color(ref Image, _Palette._grey._70);
        }
    }

    /// <summary>
    /// Five parts built from an empty base name, so each starts as the bare root prefix and takes
    /// its own piece: input, output back and front with the frame suffix, then middle back and
    /// front. Step reaches only the two output parts. It does not call Refresh.
    /// </summary>
    public void Trumpet(ref Player__Image Image, int Id, int Step = 1) {
        Sprite__Init(ref Image, Id, 5, "");

        int I = 0;

        _String_Add(ref Image, _trumpet.sprite_Name.input, I); I++;
        _String_Add(ref Image, _trumpet.sprite_Name.output + str_Back + str_Underline + Step, I); I++;
        _String_Add(ref Image, _trumpet.sprite_Name.output + str_Front + str_Underline + Step, I); I++;
        _String_Add(ref Image, _trumpet.sprite_Name.middle + str_Back, I); I++;
        _String_Add(ref Image, _trumpet.sprite_Name.middle + str_Front, I); I++;

        // Colour lists map part 0 to the input, parts 1 and 2 to the output pair and parts 3 and 4
        // to the middle pair. Single-colour ids repeat the output pair on the middle pair. The
        // double-named ids use a different middle pair; e.g. yellow__White takes the silver output
        // colours and the golden middle colours.
        if (Id == _Dressing._id.handheld.trumpet.golden) {
            _Sprite_Color(
                ref Image,
                _Palette._grey._5,
                _Palette._orange.b._3, _Palette._yellow._3,
                _Palette._orange.b._3, _Palette._yellow._3
            );
        } else if (Id == _Dressing._id.handheld.trumpet.silver) {
            _Sprite_Color(
                ref Image,
                _Palette._grey._5,
                _Palette._grey._40, _Palette._grey._5,
                _Palette._grey._40, _Palette._grey._5
            );
        } else if (Id == _Dressing._id.handheld.trumpet.green_Light) {
            _Sprite_Color(
                ref Image,
                _Palette._green.light,
                _Palette._green.a._3, _Palette._green.light,
                _Palette._green.a._3, _Palette._green.light
            );
        } else if (Id == _Dressing._id.handheld.trumpet.blue_Light) {
            _Sprite_Color(
                ref Image,
                _Palette._blue.light,
                _Palette._blue.a._2, _Palette._blue.light,
                _Palette._blue.a._2, _Palette._blue.light
            );
        } else if (Id == _Dressing._id.handheld.trumpet.red) {
            _Sprite_Color(
                ref Image,
                _Palette._red._1_75,
                _Palette.red, _Palette._red._1_75,
                _Palette.red, _Palette._red._1_75
            );
        } else if (Id == _Dressing._id.handheld.trumpet.orange_B) {
            _Sprite_Color(
                ref Image,
                _Palette._orange.b._2_25,
                _Palette._orange.b._3_5, _Palette._orange.b._2_25,
                _Palette._orange.b._3_5, _Palette._orange.b._2_25
            );
        } else if (Id == _Dressing._id.handheld.trumpet.green_A) {
            _Sprite_Color(
                ref Image,
                _Palette._green.a._2,
                _Palette._green.a._3_5, _Palette._green.a._2,
                _Palette._green.a._3_5, _Palette._green.a._2
            );
        } else if (Id == _Dressing._id.handheld.trumpet.blue_A) {
            _Sprite_Color(
                ref Image,
                _Palette._blue.a._0_75,
                _Palette._blue.a._2_25, _Palette._blue.a._0_75,
                _Palette._blue.a._2_25, _Palette._blue.a._0_75
            );
        } else if (Id == _Dressing._id.handheld.trumpet.purple_B) {
            _Sprite_Color(
                ref Image,
                _Palette._purple.b._1,
                _Palette._purple.b._2, _Palette._purple.b._1,
                _Palette._purple.b._2, _Palette._purple.b._1
            );
        } else if (Id == _Dressing._id.handheld.trumpet.pink_A) {
            _Sprite_Color(
                ref Image,
                _Palette._pink.a._0_75,
                _Palette._pink.a._2, _Palette._pink.a._0_75,
                _Palette._pink.a._2, _Palette._pink.a._0_75
            );
        } else if (Id == _Dressing._id.handheld.trumpet.black) {
            _Sprite_Color(
                ref Image,
                _Palette._grey._75,
                _Palette._grey._90, _Palette._grey._75,
                _Palette._grey._90, _Palette._grey._75
            );
        } else if (Id == _Dressing._id.handheld.trumpet.yellow__White) {
            _Sprite_Color(
                ref Image,
                _Palette._grey._5,
                _Palette._grey._40, _Palette._grey._5,
                _Palette._orange.b._3, _Palette._yellow._3
            );
        } else if (Id == _Dressing._id.handheld.trumpet.yellow__Orange_B) {
            _Sprite_Color(
                ref Image,
                _Palette._orange.b._2_25,
                _Palette._orange.b._3_5, _Palette._orange.b._2_25,
                _Palette._orange.b._3, _Palette._yellow._3
            );
        } else if (Id == _Dressing._id.handheld.trumpet.yellow__Green_Light) {
            _Sprite_Color(
                ref Image,
                _Palette._green.light,
                _Palette._green.a._3, _Palette._green.light,
                _Palette._orange.b._3, _Palette._yellow._3
            );
        } else if (Id == _Dressing._id.handheld.trumpet.blue_Light__Blue_A) {
            _Sprite_Color(
                ref Image,
                _Palette._blue.a._0_75,
                _Palette._blue.a._2_25, _Palette._blue.a._0_75,
                _Palette._blue.a._2, _Palette._blue.light
            );
        } else if (Id == _Dressing._id.handheld.trumpet.pink_A__Red) {
            _Sprite_Color(
                ref Image,
                _Palette._red._1_75,
                _Palette.red, _Palette._red._1_75,
                _Palette._pink.a._2, _Palette._pink.a._0_75
            );
        } else if (Id == _Dressing._id.handheld.trumpet.black__Red) {
            _Sprite_Color(
                ref Image,
                _Palette._red._1_75,
                _Palette.red, _Palette._red._1_75,
                _Palette._grey._90, _Palette._grey._75
            );
        }
    }

    /// <summary>
    /// Three layered parts: part 0 fixed _grey._95, parts 1 and 2 a tint pair by id. The glow drawn
    /// along with it is set separately by Term__Trilinear__Light_Saber.
    /// </summary>
    private void Light_Saber(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 3, _light_Saber.sprite_Name, true);

        _Sprite_Color(ref Image, _Palette._grey._95);

        int I = 1;

        if (Id == _Dressing._id.handheld.light_Saber.red) {
            _Sprite_Color(ref Image, _Palette._red._2, _Palette._red._0, I);
        } else if (Id == _Dressing._id.handheld.light_Saber.yellow) {
            _Sprite_Color(ref Image, _Palette._orange.b._2, _Palette._yellow._0_75, I);
        } else if (Id == _Dressing._id.handheld.light_Saber.green) {
            _Sprite_Color(ref Image, _Palette._green.b._2, _Palette._green.a._0, I);
        } else if (Id == _Dressing._id.handheld.light_Saber.blue) {
            _Sprite_Color(ref Image, _Palette._blue.a._2, _Palette._blue.a._0, I);
        } else if (Id == _Dressing._id.handheld.light_Saber.purple) {
            _Sprite_Color(ref Image, _Palette._purple.b._1, _Palette._purple.b._0, I);
        } else if (Id == _Dressing._id.handheld.light_Saber.pink) {
            _Sprite_Color(ref Image, _Palette._pink.a._2, _Palette.white, I);
        } else if (Id == _Dressing._id.handheld.light_Saber.white) {
            _Sprite_Color(ref Image, _Palette._grey._50, _Palette.white, I);
        }
    }

    /// <summary>
    /// Same layout as the light saber, but part 0 is white and Term__Trilinear accepts no gun, so
    /// no glow is shown.
    /// </summary>
    private void Laser_Gun(ref Player__Image Image, int Id) {
        Sprite__Init(ref Image, Id, 3, _laser_Gun.sprite_Name, true);

        _Sprite_Color(ref Image, _Palette.white);

        int I = 1;

        if (Id == _Dressing._id.handheld.laser_Gun.red) {
            _Sprite_Color(ref Image, _Palette.red, _Palette._red._2, I);
        } else if (Id == _Dressing._id.handheld.laser_Gun.yellow) {
            _Sprite_Color(ref Image, _Palette._orange.b._3, _Palette.yellow, I);
        } else if (Id == _Dressing._id.handheld.laser_Gun.green) {
            _Sprite_Color(ref Image, _Palette._green.b._3, _Palette._green.light, I);
        } else if (Id == _Dressing._id.handheld.laser_Gun.blue) {
            _Sprite_Color(ref Image, _Palette._blue.a._3, _Palette._blue.light, I);
        } else if (Id == _Dressing._id.handheld.laser_Gun.purple) {
            _Sprite_Color(ref Image, _Palette._purple.b._3, _Palette._purple._light._1, I);
        } else if (Id == _Dressing._id.handheld.laser_Gun.pink) {
            _Sprite_Color(ref Image, _Palette._pink.b._2, _Palette._pink.b._0_75, I);
        } else if (Id == _Dressing._id.handheld.laser_Gun.white) {
            _Sprite_Color(ref Image, _Palette._grey._30, _Palette.white, I);
        }
    }

    /// <summary>
    /// Three layered parts. Only part 2 takes the type suffix (neiwa, heisei or silyouwa), and only
    /// part 0 takes a colour by id; part 1 is always white and part 2 always _grey._95.
    /// </summary>
    private void Japanese_Reign_Title(ref Player__Image Image, int Id, int Direction) {
        Sprite__Init(ref Image, Id, 3, _japanese_Reign_Title.sprite_Name.root, true);

        int I = 2;

        // An id that none of the three type predicates accepts leaves part 2 with only its layer
        // suffix.
        if (mag.dressing.handheld.term.Japanese_Reign_Title__Type__Neiwa(Id))
            _String_Add(ref Image, _japanese_Reign_Title.sprite_Name.neiwa, I);
        else if (mag.dressing.handheld.term.Japanese_Reign_Title__Type__Heisei(Id))
            _String_Add(ref Image, _japanese_Reign_Title.sprite_Name.heisei, I);
        else if (mag.dressing.handheld.term.Japanese_Reign_Title__Type__Silyouwa(Id))
            _String_Add(ref Image, _japanese_Reign_Title.sprite_Name.silyouwa, I);

        Zero(ref I);

        if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_1(Id))
            _Sprite_Color(ref Image, _Palette._brown.b._1, I);
        else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_2(Id))
            _Sprite_Color(ref Image, _Palette._brown.b._2, I);
        else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_3(Id))
            _Sprite_Color(ref Image, _Palette._brown.b._3, I);
        else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_4(Id))
            _Sprite_Color(ref Image, _Palette._brown.b._4, I);
        else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Brown_B_5(Id))
            _Sprite_Color(ref Image, _Palette._brown.b._5, I);
        else if (mag.dressing.handheld.term.Japanese_Reign_Title__Color__Purple_B_3(Id))
            _Sprite_Color(ref Image, _Palette._purple.b._3, I);
        
        I++;
        _Sprite_Color(ref Image, _Palette.white, I); I++;
        _Sprite_Color(ref Image, _Palette._grey._95, I); I++;

        // Direction goes straight into the X scale of object 2, so only that part is flipped by
        // facing; parts 0 and 1 keep the unit scale Sprite__Init gave them.
        Set(ref I, 2);
        ScaleSetX(Image.handheld_Objs[I], Direction);
    }

    /// <summary>
    /// Items without the depth_Custom flag in their table entry take one depth order from the state
    /// table. Flagged items go through Depth__Custom, which handles flowers, brooms, open umbrellas
    /// and the reign title and sets nothing for any other flagged item. Depth_Id picks the
    /// per-player depth table outside the menu.
    /// </summary>
    public void Depth(ref Player__Image Image, int Handheld_Id, int State, bool Is_Menu = false, int Depth_Id = 0) {
        if (!_Dressing.handhelds[Handheld_Id].sprite.depth_Custom) {
            Depth__Standard(ref Image, Handheld_Id, State, Is_Menu, Depth_Id);
        }
        else {
            Depth__Custom(ref Image, Handheld_Id, State, Is_Menu, Depth_Id);
        }
    }
    private void Depth__Standard(ref Player__Image Image, int Handheld_Id, int State, bool Is_Menu, int Depth_Id) {
        // The depth order is a per-state value from the character state table, compared below
        // against chr's named orders.
        int _Depth_Order = mag.character._states[State].handheld.depth;

        if (!Is_Menu) {
            // Each of the six orders maps to its own array in this player's depth table; an order
            // matching none of them leaves every depth unchanged.
            if (_Depth_Order == chr.state._handheld.depth.tile) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.player_Images[Depth_Id].handheld_Tiles);
            } else if (_Depth_Order == chr.state._handheld.depth.back) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.player_Images[Depth_Id].handheld_Backs);
            } else if (_Depth_Order == chr.state._handheld.depth.middle_Back) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.player_Images[Depth_Id].handheld_Middle_Backs);
            } else if (_Depth_Order == chr.state._handheld.depth.middle_Middle) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.player_Images[Depth_Id].handheld_Middle_Middles);
            } else if (_Depth_Order == chr.state._handheld.depth.middle_Front) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.player_Images[Depth_Id].handheld_Middle_Fronts);
            } else if (_Depth_Order == chr.state._handheld.depth.front) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts);
            }
        } else {
            // The menu compares the same six orders but reads the single menu table, and
            // Depth__Set adds the menu start to it.
            if (_Depth_Order == chr.state._handheld.depth.tile) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.menu.player_Images.handheld_Tiles);
            } else if (_Depth_Order == chr.state._handheld.depth.back) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.menu.player_Images.handheld_Backs);
            } else if (_Depth_Order == chr.state._handheld.depth.middle_Back) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.menu.player_Images.handheld_Middle_Backs);
            } else if (_Depth_Order == chr.state._handheld.depth.middle_Middle) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.menu.player_Images.handheld_Middle_Middles);
            } else if (_Depth_Order == chr.state._handheld.depth.middle_Front) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.menu.player_Images.handheld_Middle_Fronts);
            } else if (_Depth_Order == chr.state._handheld.depth.front) {
                Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.menu.player_Images.handheld_Fronts);
            }
        }
    }
    /// <summary>
    /// Stacks every handheld renderer from Depth[1] upward, one step apart: with Depth[1] 40 they
    /// get 40, 41, 42 and so on. The glow sprite takes Depth[0] when its layer is back and the last
    /// entry when front, so each array needs _Sprite._player_Image.number.handhelds entries. Any
    /// other layer gives the glow depth 0.
    /// </summary>
    private void Depth__Set(ref Player__Image Image, int Handheld_Id, bool Is_Menu, int[] Depth) {
        if (!Is_Menu) {
            Depths(ref Image, Depth[1]);

            // Outside the menu, the glow's layer is read from Image, where Sprite__Set copied it
            // from the item's table entry.
            int _Depth = 0;
            if (Image._handheld.trilinear.depth == _Dressing._handheld.trilinear.depth.back)
                Set(ref _Depth, Depth[0]);
            else if (Image._handheld.trilinear.depth == _Dressing._handheld.trilinear.depth.front)
                Set(ref _Depth, Depth[_Sprite._player_Image.number.handhelds - 1]);

            Sprite_Depth(ref Image.handheld_Trilinear_Sprite, _Depth);
        }
        else {
            // In the menu the stack starts at the menu start plus Depth[1]. The glow layer is read
            // from the item's table entry rather than Image, and it is always ranked against the
            // menu's middle-middle array, whatever array was passed in.
            Depths(ref Image, _Sprite.depth.menu.player_Image.start + Depth[1]);

            int _Depth = 0;
            if (_Dressing.handhelds[Handheld_Id].sprite.trilinear.depth == _Dressing._handheld.trilinear.depth.back)
                Set(ref _Depth, _Sprite.depth.menu.player_Images.handheld_Middle_Middles[0]);
            else if (_Dressing.handhelds[Handheld_Id].sprite.trilinear.depth == _Dressing._handheld.trilinear.depth.front)
                Set(ref _Depth, _Sprite.depth.menu.player_Images.handheld_Middle_Middles[_Sprite._player_Image.number.handhelds - 1]);

            Sprite_Depth(ref Image.handheld_Trilinear_Sprite, _Sprite.depth.menu.player_Image.start + _Depth);
        }
    }

    /// <summary>
    /// Custom depth by item kind. The part counts in each call must match the builders' layouts:
    /// standing art has 1+1 parts for the hard broom, 2+3 for the soft and 2+4 for the colour
    /// broom. A kind not listed here keeps its previous depths.
    /// </summary>
    private void Depth__Custom(ref Player__Image Image, int Handheld_Id, int State, bool Is_Menu, int Depth_Id) {
        // A flower that can be smelled needs custom depth only while smelling; otherwise it uses
        // the state's standard order.
        if (mag.dressing.handheld.term.Flower__Smell_Flower(Handheld_Id)) {
            if (mag.character.state.term.common.Smell_Flower(State)) {
                Depth__Flower__Smell_Flower(ref Image, Handheld_Id, Depth_Id);
            } else {
                Depth__Standard(ref Image, Handheld_Id, State, Is_Menu, Depth_Id);
            }
        }
        else if (mag.dressing.handheld.term.Broom(Handheld_Id)) {
            if (!Is_Menu) {
                if (mag.character.state.term.standard.Stair__Up(State)) {
                    int I = 0;

                    if (mag.dressing.handheld.term.Broom__Hard(Handheld_Id)) {                        
                        _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts);
                        _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs);
                    } else if (mag.dressing.handheld.term.Broom__Soft(Handheld_Id)) {
                        _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts, 2);
                        _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs, 3);
                    } else if (mag.dressing.handheld.term.Broom__Color(Handheld_Id)) {
                        _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts, 2);
                        _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs, 4);
                    }
                }
                else if (mag.character.state.term.standard.action.Broom_Sweep(State)) {
                    // Sweeping, side flight and standard flight each have their own depth method
                    // below, as their art uses different part counts.
                    Depth__Broom__Sweep(ref Image, Handheld_Id, Depth_Id);
                }
                else if (mag.character.state.term.standard.Broom_Fly__Sprite__Side(State)) {
                    Depth__Broom__Fly__Side(ref Image, Handheld_Id, Depth_Id);
                }
                else if (mag.character.state.term.standard.Broom_Fly__Sprite__Standard(State)) {
                    Depth__Broom__Fly__Standard(ref Image, Handheld_Id, Depth_Id);
                }
                else {
                    // Tile and back orders use the flat Depth__Set stack. Every other order splits
                    // the broom, back depths first and front depths after, the reverse of the
                    // stair case.
                    int _Depth_Order = mag.character._states[State].handheld.depth;

                    if (_Depth_Order == chr.state._handheld.depth.tile) {
                        Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.player_Images[Depth_Id].handheld_Tiles);
                    } else if (_Depth_Order == chr.state._handheld.depth.back) {
                        Depth__Set(ref Image, Handheld_Id, Is_Menu, _Sprite.depth.player_Images[Depth_Id].handheld_Backs);
                    } else {
                        int I = 0;

                        if (mag.dressing.handheld.term.Broom__Hard(Handheld_Id)) {
                            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs);
                            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts);
                        }
                        else if (mag.dressing.handheld.term.Broom__Soft(Handheld_Id)) {
                            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs, 2);
                            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts, 3);
                        } else if (mag.dressing.handheld.term.Broom__Color(Handheld_Id)) {
                            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs, 2);
                            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts, 4);
                        }
                    }
                }
            }
            else {
                int I = 0;

                // The menu always uses the back-then-front split with the menu offset, whatever
                // the state.
                if (mag.dressing.handheld.term.Broom__Hard(Handheld_Id)) {
                    _Sprite_Depth_Menu_Offset(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Backs);
                    _Sprite_Depth_Menu_Offset(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Fronts);
                } else if (mag.dressing.handheld.term.Broom__Soft(Handheld_Id)) {
                    _Sprite_Depth_Menu_Offset(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Backs, 2);
                    _Sprite_Depth_Menu_Offset(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Fronts, 3);
                } else if (mag.dressing.handheld.term.Broom__Color(Handheld_Id)) {
                    _Sprite_Depth_Menu_Offset(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Backs, 2);
                    _Sprite_Depth_Menu_Offset(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Fronts, 4);
                } 
            }
        } else if (mag.dressing.handheld.term.Umberlla__Open(Handheld_Id)) {
            if (!Is_Menu) {

                // In the sit-front kiss state, part 0 takes Middle_Fronts[1] from the player's
                // table and parts 1 to 3 take handheld_Front_Of_Players[2] to [4] from the shared
                // table.
                if (chr.state.term.special.sit_Front.Kiss(State)) {
                    int I = 0;

                    _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Middle_Fronts);
                    _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.handheld_Front_Of_Players, 3);
                }
                else {
                    Depth__Umberlla__Open(ref Image, Depth_Id);
                }
            }
            else {
                // Menu: part 0 from the menu back array at entry 1, parts 1 to 3 from the menu
                // front array at entries 2 to 4, each raised by the menu start.
                int I = 0;

                _Sprite_Depth_Menu_Offset(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Backs);
                _Sprite_Depth_Menu_Offset(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Fronts, 3);
            }
        } else if( mag.dressing.handheld.term.Japanese_Reign_Title(Handheld_Id) ) {
            Depth__Japanese_Reign_Title(ref Image, Handheld_Id, State, Is_Menu, Depth_Id);
        }
    }

    /// <summary>
    /// No index shift here: part 0 takes Backs[0], and parts 1 and 2 take Fronts[1] and Fronts[2].
    /// </summary>
    private void Depth__Flower__Smell_Flower(ref Player__Image Image, int Handheld_Id, int Depth_Id) {
        int I = 0;        
        _Sprite_Depth(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs);        
        _Sprite_Depth(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts, 2);
    }

    /// <summary>
    /// Sweeping uses the flat Depth__Set stack from the middle-front array for every broom kind.
    /// </summary>
    public void Depth__Broom__Sweep(ref Player__Image Image, int Handheld_Id, int Depth_Id) {
        Depth__Set(ref Image, Handheld_Id, false, _Sprite.depth.player_Images[Depth_Id].handheld_Middle_Fronts);
    }

    /// <summary>
    /// Hard: part 0 Backs[1], part 1 Middle_Fronts[2]. Soft and colour: parts 0 and 1 Backs[1] and
    /// [2], parts 2 and 3 Middle_Fronts[3] and [4], which matches the four-part turn art.
    /// </summary>
    public void Depth__Broom__Fly__Standard(ref Player__Image Image, int Handheld_Id, int Depth_Id) {
        int I = 0;

        if (mag.dressing.handheld.term.Broom__Hard(Handheld_Id)) {
            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs);
            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Middle_Fronts);
        }
        else if (
            mag.dressing.handheld.term.Broom__Soft(Handheld_Id)
            || mag.dressing.handheld.term.Broom__Color(Handheld_Id)
            ) {
            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs, 2);
            _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Middle_Fronts, 2);
        }
    }

    /// <summary>
    /// Side flight uses the flat Depth__Set stack from the back array.
    /// </summary>
    public void Depth__Broom__Fly__Side(ref Player__Image Image, int Handheld_Id, int Depth_Id) {
        Depth__Set(ref Image, Handheld_Id, false, _Sprite.depth.player_Images[Depth_Id].handheld_Backs);
    }

    /// <summary>
    /// Open umbrella outside the menu and the kiss state: part 0 takes handheld_Back_Of_Players[1]
    /// and parts 1 to 3 take handheld_Front_Of_Players[2] to [4], both from shared tables rather
    /// than the per-player ones.
    /// </summary>
    public void Depth__Umberlla__Open(ref Player__Image Image, int Depth_Id) {
        int I = 0;

        _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.handheld_Back_Of_Players);
        _Sprite_Depth_Offset(ref I, ref Image, _Sprite.depth.handheld_Front_Of_Players, 3);
    }

    /// <summary>
    /// Three parts with no index shift, so part i takes entry i of the chosen array. Sitting side
    /// idle or kneeling uses tile depths, kissing front depths, the item's own action the state's
    /// standard order, and any other state back depths. The menu uses the menu back array.
    /// </summary>
    private void Depth__Japanese_Reign_Title(ref Player__Image Image, int Handheld_Id, int State, bool Is_Menu, int Depth_Id) {
        int I = 0;
        int _Range = 3;

        if (!Is_Menu) {
            if (
                mag.character.state.term.special.sit_Side.Idle__Static(State)
                || mag.character.state.term.special.Kneel__Standard(State)
            ) {
                _Sprite_Depth(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Tiles, _Range);
            } else if (mag.character.state.term.special.sit_Front.Kiss(State)) {
                _Sprite_Depth(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Fronts, _Range);
            } else if (mag.character.state.term.standard.action.Japanese_Reign_Title(State)) {
                Depth__Standard(ref Image, Handheld_Id, State, Is_Menu, Depth_Id);
            } else {
                _Sprite_Depth(ref I, ref Image, _Sprite.depth.player_Images[Depth_Id].handheld_Backs, _Range);
            }
        }
        else {            
            _Sprite_Depth_Menu(ref I, ref Image, _Sprite.depth.menu.player_Images.handheld_Backs, _Range);
        }
    }

    /// <summary>
    /// Sets every handheld renderer, shown or hidden, to Depth plus its index, so parts later in
    /// the array draw in front of earlier ones.
    /// </summary>
    public void Depths(ref Player__Image Image, int Depth) {
        for (int i = 0; i < Image.handheld_Sprites.Length; i++) {
            Sprite_Depth(ref Image.handheld_Sprites[i], Depth + i);
        }
    }

    /// <summary>
    /// Shows or hides the root, attaches it to the pivot, then places it for the given state.
    /// Pivot's ObjReset runs before Transform, so the placement written by Transform is the one
    /// that stays.
    /// </summary>
    public void Set(ref Player__Image Image, int[] Dressing_Id, bool _Enable, int _Pivot, int Handheld_State_Type, int Handheld_State_Id) {
        Enable(ref Image, _Enable);

        Pivot(ref Image, _Pivot);

        Transform(ref Image, Dressing_Id, Handheld_State_Type, Handheld_State_Id);
    }

    public void Enable(ref Player__Image Image, bool _Enable) {
        Active(Image.handheld_Root, _Enable);
    }

    /// <summary>
    /// Attaches the root to the right-hand, left-hand or body anchor. An unknown pivot leaves the
    /// parent unchanged, but ObjReset still runs on the root.
    /// </summary>
    public void Pivot(ref Player__Image Image, int _Pivot) {
        if (_Pivot == chr.state._handheld.pivot.arm_Right) {
            Parent(Image.handheld_Root, Image.hand_Right_Handheld_Root);
        } else if (_Pivot == chr.state._handheld.pivot.arm_Left) {
            Parent(Image.handheld_Root, Image.hand_Left_Handheld_Root);
        } else if (_Pivot == chr.state._handheld.pivot.body) {
            Parent(Image.handheld_Root, Image.body_Handheld_Root);
        }

        ObjReset(Image.handheld_Root);
    }

    /// <summary>
    /// Positions the pivot object from the item's table, stores the state type and id on Image for
    /// Sprite__Set to reuse, then fills a new States value from the common or plus tables. A state
    /// with no matching plus entry leaves that value as new States() made it. Position and X scale
    /// go to the root and the angle to handheld_Angle.
    /// </summary>
    public void Transform(ref Player__Image Image, int[] Dressing_Id, int State_Type, int State) {
        int _Id = Dressing_Id[_Dressing._type.handheld];

        PosSet(Image.handheld_Pivot, _Dressing.handhelds[_Id].pivot.position);

        Set(ref Image._handheld.state.type, State_Type);
        Set(ref Image._handheld.state.id, State);

        _Dressing.Types._Handheld.State.States Transform = new _Dressing.Types._Handheld.State.States();
        Transform_(ref Transform, _Id, State_Type, State);

        Position(ref Image, Transform.position);
        AngleSet(Image.handheld_Angle, Transform.angle);
        ScaleSetX(Image.handheld_Root, Transform.scale);
    }
    private void Transform_(ref _Dressing.Types._Handheld.State.States Transform, int Handheld_Id, int State_Type, int State) {
        if (State_Type == _Dressing._handheld.__state.type.common) {
            // Common states index the item's common transform table directly by state id, so State
            // must be within its states array.
            int _Id = _Dressing.handhelds[Handheld_Id].state.common;
            Transform__(ref Transform, _Dressing.handheld_State_Commons[_Id], State);
        } else {
            // Plus states are looked up by the item's plus id. Each helper below first compares
            // that id with its Check constant, so only the helpers for the item's own kind can
            // copy an entry.
            int _Id = _Dressing.handhelds[Handheld_Id].state.plus;

            // The single flower checks give and smell entries against its own plus id; every other
            // id goes on to the longer list.
            if (_Id == _Dressing._id._handheld.state.plus.flower.single) {
                if (Term__Transform__Plus__Give(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.flower.single, _Dressing._handheld.__state.plus.flower.single.give)) {
                } else if (Term__Transform__Plus__Smell_Flower(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.flower.single, _Dressing._handheld.__state.plus.flower.single.smell_Flower)) {
                }
            }
            else {
                if (Term__Transform__Plus__Give(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.flower.step, _Dressing._handheld.__state.plus.flower.step.give)) {
                }
                else if (_Id == _Dressing._id._handheld.state.plus.rose) {
                    if (Term__Transform__Plus__Give(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.rose, _Dressing._handheld.__state.plus.rose.give)) {
                    } else if (Term__Transform__Plus__Smell_Flower(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.rose, _Dressing._handheld.__state.plus.rose.smell_Flower)) {
                    }
                }
                else if (Term__Transform__Plus__Drink(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.cup.mug, _Dressing._handheld.__state.plus.cup.mug)) {
                } else if (Term__Transform__Plus__Drink(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.cup.tea, _Dressing._handheld.__state.plus.cup.tea)) {
                } else if (Term__Transform__Plus__Drink(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.cup.eastern, _Dressing._handheld.__state.plus.cup.eastern)) {
                } else if (Term__Transform__Plus__Drink(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.cup.glass_Long, _Dressing._handheld.__state.plus.cup.glass_Long)) {
                } else if (Term__Transform__Plus__Drink(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.cup.beer, _Dressing._handheld.__state.plus.cup.beer)) {
                } else if (Term__Transform__Plus__Drink(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.cup.glass_Wine, _Dressing._handheld.__state.plus.cup.glass_Wine)) {
                } else if (Term__Transform__Plus__Drink(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.carton_Rectangle, _Dressing._handheld.__state.plus.carton_Rectangle)) {
                } else if (Term__Transform__Plus__Drink(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.bottle_Wine, _Dressing._handheld.__state.plus.bottle_Wine)) {
                } else if (Term__Transform__Plus__Tissue(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.tissue, _Dressing._handheld.__state.plus.tissue)) {
                }
                else if (_Id == _Dressing._id._handheld.state.plus.umberlla.close) {
                    // The closed umbrella's raised pose is matched with the same umberlla.up state
                    // id the open umbrella uses, but it reads the close table's umberlla_Up entry;
                    // its slash entries come next.
                    if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.umberlla.up, _Id, _Dressing._handheld.__state.plus.umberlla.close.umberlla_Up)) {
                    } else if (Term__Transform__Plus__Slash(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.umberlla.close, _Dressing._handheld.__state.plus.umberlla.close.slash)) {
                    }
                }
                else if (Term__Transform__Plus__Umberlla(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.umberlla.open, _Dressing._handheld.__state.plus.umberlla.open.umberlla)) {
                } else if (Term__Transform__Plus__Broom(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.broom, _Dressing._handheld.__state.plus.broom)) {
                } else if (Term__Transform__Plus__Watering_Can(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.watering_Can, _Dressing._handheld.__state.plus.watering_Can)) {
                } else if (Term__Transform__Plus__Bottle_Bubble(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.bottle_Bubble, _Dressing._handheld.__state.plus.bottle_Bubble)) {
                } else if (Term__Transform__Plus__Whistle(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.whistle, _Dressing._handheld.__state.plus.whistle)) {
                } else if (Term__Transform__Plus__Trumpet(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.trumpet, _Dressing._handheld.__state.plus.trumpet)) {
                } else if (Term__Transform__Plus__Slash(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.light_Saber, _Dressing._handheld.__state.plus.light_Saber)) {
                } else if (Term__Transform__Plus__Gun_Shoot(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.laser_Gun, _Dressing._handheld.__state.plus.laser_Gun)) {
                } else if (Term__Transform__Plus__Japanese_Reign_Title(ref Transform, State, _Id, _Dressing._id._handheld.state.plus.japanese_Reign_Title, _Dressing._handheld.__state.plus.japanese_Reign_Title)) {
                }
            }
        }
    }
    /// <summary>
    /// Copies position, angle and scale from entry Id of a transform table into the value being
    /// built; Id must be within that table's states array.
    /// </summary>
    private void Transform__(ref _Dressing.Types._Handheld.State.States Transform_Set, _Dressing.Types._Handheld.State Transform_Get, int Id) {
        Set(ref Transform_Set.position, Transform_Get.states[Id].position);
        Set(ref Transform_Set.angle, Transform_Get.states[Id].angle);
        Set(ref Transform_Set.scale, Transform_Get.states[Id].scale);
    }
    /// <summary>
    /// The only place a plus entry is copied. When State equals Check, entry Id of plus table Type
    /// is copied and true is returned; otherwise Transform is left untouched.
    /// </summary>
    private bool Term__Transform__Plus(ref _Dressing.Types._Handheld.State.States Transform, int State, int Check, int Type, int Id) {
        if (State == Check) {
            Transform__(ref Transform, _Dressing.handheld_State_Pluss[Type], Id);
            return true;
        }

        return false;
    }
    /// <summary>
    /// Give is matched only in the squat-kneel ready state.
    /// </summary>
    private bool Term__Transform__Plus__Give(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Give_ Give) {
        if (Type == Check && Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.give.squat_Kneel_Ready, Type, Give.squat_Kneel_Ready)) {
        }

        return false;
    }
    /// <summary>
    /// Tries the side smell state, then the front one.
    /// </summary>
    private bool Term__Transform__Plus__Smell_Flower(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Smell_Flower_ Smell_Flower) {
        if (Type == Check) {
            if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.smell_Flower.side, Type, Smell_Flower.side)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.smell_Flower.front, Type, Smell_Flower.front)) {
            }
        }

        return false;
    }
    /// <summary>
    /// Every drink kind, from mugs to bottles, shares this pair of entries: ready, then action.
    /// </summary>
    private bool Term__Transform__Plus__Drink(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Drink_ Drink) {
        if (Type == Check) {
            if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.drink.ready, Type, Drink.ready)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.drink.action, Type, Drink.action)) {
            }
        }

        return false;
    }
    /// <summary>
    /// Tissue entries cover a standard sneeze ready and action, a sit-front sneeze action, and side
    /// and front defecate states, tried in that order.
    /// </summary>
    private bool Term__Transform__Plus__Tissue(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Tissue_ Tissue) {
        if (Type == Check) {
            if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.ready, Type, Tissue.sneeze.standard.ready)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.action, Type, Tissue.sneeze.standard.action)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.tissue.sneeze.sit_Front.action, Type, Tissue.sneeze.sit_Front.action)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.tissue.defecate.side, Type, Tissue.defecate.side)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.tissue.defecate.front, Type, Tissue.defecate.front)) {
            }
        }

        return false;
    }
    /// <summary>
    /// Open umbrella entries: raised, then air-float.
    /// </summary>
    private bool Term__Transform__Plus__Umberlla(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Umberlla_ Umberlla) {
        if (Type == Check) {
            if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.umberlla.up, Type, Umberlla.up)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.umberlla.air_Float, Type, Umberlla.air_Float)) {
            }
        }

        return false;
    }
    /// <summary>
    /// Broom entries: sweep, then the three flight states float, move and turn.
    /// </summary>
    private bool Term__Transform__Plus__Broom(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Broom_ Broom) {
        if (Type == Check) {
            if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.broom.sweep, Type, Broom.sweep)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.broom.fly._float, Type, Broom.fly._float)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.broom.fly.move, Type, Broom.fly.move)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.broom.fly.turn, Type, Broom.fly.turn)) {
            }
        }

        return false;
    }
    /// <summary>
    /// The watering can, the bubble bottle, the trumpet and the laser gun each have a single state
    /// entry.
    /// </summary>
    private bool Term__Transform__Plus__Watering_Can(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Watering_Can_ Watering_Can) {
        if (Type == Check && Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.watering_Can, Type, Watering_Can.watering)) {
        }
        return false;
    }
    private bool Term__Transform__Plus__Bottle_Bubble(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Bottle_Bubble_ Bottle_Bubble) {
        if (Type == Check && Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.bottle_Bubble.blow_Bubble.side_Ready, Type, Bottle_Bubble.blow_Bubble.side_Ready)) {
        }

        return false;
    }
    /// <summary>
    /// Whistle entries: standard ready and action, then side and front.
    /// </summary>
    private bool Term__Transform__Plus__Whistle(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Whistle_ Whistle) {
        if (Type == Check) {
            if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.whistle.standard.ready, Type, Whistle.standard.ready)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.whistle.standard.action, Type, Whistle.standard.action)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.whistle.side, Type, Whistle.side)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.whistle.front, Type, Whistle.front)) {
            }
        }

        return false;
    }
    private bool Term__Transform__Plus__Trumpet(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Trumpet_ Trumpet) {
        if (Type == Check && Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.trumpet, Type, Trumpet.trumpet)) {
        }
        return false;
    }
    /// <summary>
    /// Slash entries, shared by the light saber and the closed umbrella: down and up ready and
    /// action, brake, and a sit-front ready state.
    /// </summary>
    private bool Term__Transform__Plus__Slash(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Slash_ Slash) {
        if (Type == Check) {
            if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.slash.down.ready, Type, Slash.down.ready)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.slash.down.action, Type, Slash.down.action)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.slash.up.ready, Type, Slash.up.ready)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.slash.up.action, Type, Slash.up.action)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.slash.brake, Type, Slash.brake)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.slash.sit_Front_Ready, Type, Slash.sit_Front_Ready)) {
            }
        }

        return false;
    }
    private bool Term__Transform__Plus__Gun_Shoot(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Gun_Shoot_ Gun_Shoot) {
        if (Type == Check && Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.gun_Shoot, Type, Gun_Shoot.gun_Shoot)) {
        }
        return false;
    }
    /// <summary>
    /// Reign title entries: positive and opposite, each with up and down.
    /// </summary>
    private bool Term__Transform__Plus__Japanese_Reign_Title(ref _Dressing.Types._Handheld.State.States Transform, int State, int Type, int Check, _Dressing._Handheld.__State.Plus.Japanese_Reign_Title_ Japanese_Reign_Title) {
        if (Type == Check) {
            if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.up, Type, Japanese_Reign_Title.positive.up)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.down, Type, Japanese_Reign_Title.positive.down)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.up, Type, Japanese_Reign_Title.opposite.up)) {
            } else if (Term__Transform__Plus(ref Transform, State, _Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.down, Type, Japanese_Reign_Title.opposite.down)) {
            }
        }

        return false;
    }

    /// <summary>
    /// Moves only the root; the pivot object keeps the position Transform gave it from the item's
    /// table.
    /// </summary>
    public void Position(ref Player__Image Image, Vector2 _Position) {
        PosSet(Image.handheld_Root, _Position);
    }

    /// <summary>
    /// Sends each shown part's name and step to its renderer. Hidden renderers are not touched.
    /// </summary>
    public void Refresh(ref Player__Image Image) {
        for (int i = 0; i < Image._handheld.sprite.Length; i++) {
            Sprite_Refresh(ref Image.handheld_Sprites[i], Image._handheld.sprite[i].name, Image._handheld.sprite[i].step);
        }
    }

    /// <summary>
    /// Runs only while the torch has animation switched on. Term_Timer_Step_Loop advances the timer
    /// and the step within the min and max stored on Image; when it returns true, the animated
    /// parts are redrawn at the new step and a torch is recoloured to match.
    /// </summary>
    public void Animation_Update(ref Player__Image Image, int[] Dressing_Id) {
        if (
            Image._handheld.animation.active
            && Term_Timer_Step_Loop(ref Image._handheld.animation.step, Image._handheld.animation._step.min, Image._handheld.animation._step.max, ref Image._handheld.animation.timer, Image._handheld.animation.time, true)
        ) {
            Animation_Step_Refresh(ref Image);

            // The id is read again from Dressing_Id, not kept from Sprite__Set, so the recolour
            // follows whatever item is equipped now.
            int _Id = Dressing_Id[_Dressing._type.handheld];
            if (mag.dressing.handheld.term.Torch(_Id))
                Torch_Color(ref Image, _Id, Image._handheld.animation.step);
        }
    }
    /// <summary>
    /// Only parts flagged is_Animation take the shared step and are redrawn; the others keep their
    /// own step and image.
    /// </summary>
    private void Animation_Step_Refresh(ref Player__Image Image) {
        for (int i = 0; i < Image._handheld.sprite.Length; i++) {
            if (Image._handheld.sprite[i].is_Animation) {
                Set(ref Image._handheld.sprite[i].step, Image._handheld.animation.step);
                Sprite_Refresh(ref Image.handheld_Sprites[i], Image._handheld.sprite[i].name, Image._handheld.sprite[i].step);
            }
        }
    }

    /// <summary>
    /// Picks the colour set of the same name from the fire nature-element tile. An unlisted torch
    /// id keeps its old flame colours.
    /// </summary>
    private void Torch_Color(ref Player__Image Image, int Id, int Step) {
        if (Id == _Dressing._id.handheld.torch.yellow) {
            Torch_Color_(ref Image, Step, mag.tile_Sprite._nature_Element._fire._color.yellow);
        } else if (Id == _Dressing._id.handheld.torch.red) {
            Torch_Color_(ref Image, Step, mag.tile_Sprite._nature_Element._fire._color.red);
        } else if (Id == _Dressing._id.handheld.torch.green) {
            Torch_Color_(ref Image, Step, mag.tile_Sprite._nature_Element._fire._color.green);
        } else if (Id == _Dressing._id.handheld.torch.blue) {
            Torch_Color_(ref Image, Step, mag.tile_Sprite._nature_Element._fire._color.blue);
        } else if (Id == _Dressing._id.handheld.torch.purple) {
            Torch_Color_(ref Image, Step, mag.tile_Sprite._nature_Element._fire._color.purple);
        }
    }
    /// <summary>
    /// Part 1 takes back._1 at step 1 and back._2 at any other step; part 2 always takes front.
    /// Example: steps 1, 2 and 3 give part 1 back._1, back._2 and back._2.
    /// </summary>
    private void Torch_Color_(ref Player__Image Image, int Step, Tile_Sprite__Nature__Element._Fire_Color Color_) {
        int I = 1;
        if (Step == 1) {
            _Sprite_Color(ref Image, Color_.back._1, Color_.front, I);
        } else {
            _Sprite_Color(ref Image, Color_.back._2, Color_.front, I);
        }
    }

    /// <summary>
    /// Tries the light flower, then the torch, then the light saber; the first that applies shows
    /// and sets up the glow, and if none applies the glow pivot is hidden.
    /// </summary>
    public void Trilinear__Refresh(ref Player__Image Image, int[] Dressing_Id) {
        if (!Term__Trilinear(ref Image, Dressing_Id[_Dressing._type.handheld])) {
            Active(Image.handheld_Trilinear_Pivot, false);
        }
    }
    private bool Term__Trilinear(ref Player__Image Image, int Id) {
        if (Term__Trilinear__Flower(ref Image, Id)) { return true; }
        if (Term__Trilinear__Torch(ref Image, Id)) { return true; }
        if (Term__Trilinear__Light_Saber(ref Image, Id)) { return true; }
        return false;
    }
    /// <summary>
    /// Light flowers glow only at night, with the ss circle size. Green and blue ids get matching
    /// light colours; any other id keeps the glow sprite's previous colour. Alpha comes from the
    /// shared light effect.
    /// </summary>
    private bool Term__Trilinear__Flower(ref Player__Image Image, int Id) {
        if (
            mag.dressing.handheld.term.Flower__Light(Id)
            && mag.bg.period.Term__Night()
        ) {
            // The glow pivot is placed at the position Sprite__Set copied from the item's table
            // entry.
            True(Image.handheld_Trilinear_Pivot);
            PosSet(Image.handheld_Trilinear_Pivot, Image._handheld.trilinear.position);

            Sprite_Refresh(ref Image.handheld_Trilinear_Sprite, _trilinear.light_Circle.sprite_Name, 0);
            Sprite_Size(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light.circle.size.ss);

            if (Id == _Dressing._id.handheld.flower.single.green) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light._color.green);
            } else if (Id == _Dressing._id.handheld.flower.single.blue) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light._color.blue);
            }
            Sprite_Alpha(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light.alpha);
            return true;
        }

        return false;
    }
    /// <summary>
    /// Torches glow only at night, with the s circle size, coloured to match the torch id; an
    /// unlisted id keeps the previous glow colour.
    /// </summary>
    private bool Term__Trilinear__Torch(ref Player__Image Image, int Id) {
        if (
            mag.dressing.handheld.term.Torch(Id)
            && mag.bg.period.Term__Night()
        ) {
            True(Image.handheld_Trilinear_Pivot);
            PosSet(Image.handheld_Trilinear_Pivot, Image._handheld.trilinear.position);

            Sprite_Refresh(ref Image.handheld_Trilinear_Sprite, _trilinear.light_Circle.sprite_Name, 0);
            Sprite_Size(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light.circle.size.s);

            if (Id == _Dressing._id.handheld.torch.yellow) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light._color.yellow);
            } else if (Id == _Dressing._id.handheld.torch.red) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light._color.red);
            } else if (Id == _Dressing._id.handheld.torch.green) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light._color.green);
            } else if (Id == _Dressing._id.handheld.torch.blue) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light._color.blue);
            } else if (Id == _Dressing._id.handheld.torch.purple) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light._color.purple);
            }
            Sprite_Alpha(ref Image.handheld_Trilinear_Sprite, mag.tile_Sprite.effect._light.alpha);
            return true;
        }

        return false;
    }
    /// <summary>
    /// The light saber shows its glow in every period, not just at night, using its own sprite at a
    /// fixed width and height and at full alpha. The glow colour is chosen by the same ids as the
    /// blade tint.
    /// </summary>
    private bool Term__Trilinear__Light_Saber(ref Player__Image Image, int Id) {
        if (
            mag.dressing.handheld.term.Light_Saber(Id)
        ) {
            True(Image.handheld_Trilinear_Pivot);
            PosSet(Image.handheld_Trilinear_Pivot, Image._handheld.trilinear.position);

            Sprite_Refresh(ref Image.handheld_Trilinear_Sprite, _trilinear.light_Saber.sprite_Name, 0);
            Sprite_Size(ref Image.handheld_Trilinear_Sprite, _trilinear.light_Saber.size.width, _trilinear.light_Saber.size.height);

            if (Id == _Dressing._id.handheld.light_Saber.red) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, _Palette.red);
            } else if (Id == _Dressing._id.handheld.light_Saber.yellow) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, _Palette._orange.b._3);
            } else if (Id == _Dressing._id.handheld.light_Saber.green) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, _Palette._green.light);
            } else if (Id == _Dressing._id.handheld.light_Saber.blue) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, _Palette._blue.light);
            } else if (Id == _Dressing._id.handheld.light_Saber.purple) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, _Palette._purple._light._1);
            } else if (Id == _Dressing._id.handheld.light_Saber.pink) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, _Palette._pink.a._0_75);
            } else if (Id == _Dressing._id.handheld.light_Saber.white) {
                Sprite_Color(ref Image.handheld_Trilinear_Sprite, _Palette._grey._30);
            }
            Sprite_Alpha(ref Image.handheld_Trilinear_Sprite, 1f);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Prefix shared by every part name that Sprite__Init builds.
    /// </summary>
    public class _Sprite_Name {
        public readonly string root = "Player_Handheld_";
    }

    public class _Flower {
        public _Flower.Sprite_Name sprite_Name = new _Flower.Sprite_Name();
        public _Flower.Smell_Flower smell_Flower = new _Flower.Smell_Flower();

        public class Sprite_Name {
            public readonly string single = "Flower_Single";
            public readonly string step_2 = "Flower_Step_2";
            public readonly string step_1 = "Flower_Step_1";
            public readonly string rose = "Rose";
        }
        /// <summary>
        /// Y shift for the smelling pose: the single flower and the rose apply it as is or negated,
        /// depending on the part.
        /// </summary>
        public class Smell_Flower {
            public readonly float sprite_Position_Offset_Y = 1;
        }
    }
    public class _Torch {
        public readonly string sprite_Name = "Torch";
    }
    public class _Cup_Glass {
        public _Cup_Glass.Sprite_Name sprite_Name = new _Cup_Glass.Sprite_Name();

        public class Sprite_Name {
            public readonly string _long = "Cup_Glass_Long";
            public readonly string wine = "Cup_Glass_Wine";
            public readonly string juice = "Cup_Glass_Juice";
        }
    }
    public class _Broom {
        public _Broom.Sprite_Name sprite_Name = new _Broom.Sprite_Name();
        public _Broom._Color _color = new _Broom._Color();

        public class Sprite_Name {
            public readonly string hard = "Broom_Hard";
            public readonly string soft = "Broom_Soft";
            public readonly string _color = "Broom_Color";
        }
        /// <summary>
        /// The standard Y shift applied to the colour broom's front pair, objects 4 and 5, in the
        /// plain standing art.
        /// </summary>
        public class _Color {
            public _Broom._Color.Standard standard = new _Broom._Color.Standard();

            public class Standard {
                public readonly float sprite_Position_Offset_Y = 1;
            }
        }
    }
    /// <summary>
    /// Umbrella art names and the four type values that Umberlla_ compares against.
    /// </summary>
    public class _Umberlla {        
        public _Umberlla.Type type = new _Umberlla.Type();
        public _Umberlla.Sprite_Name sprite_Name = new _Umberlla.Sprite_Name();

        /// <summary>
        /// Filled by Umberlla__Init; all four are 0 until then.
        /// </summary>
        public class Type {
            public int close, change, open_Standard, open_Back_Up;
        }
        public class Sprite_Name {
            public readonly string close = "Umberlla_Close";
            public readonly string change = "Umberlla_Change";
            public readonly string open_Standard = "Umberlla_Open_Standard";
            public readonly string open_Back_Up = "Umberlla_Open_Back_Up";
        }
    }
    public class _Watering_Can {
        public readonly string sprite_Name = "Watering_Can";
    }
    public class _Whistle {
        public readonly string sprite_Name = "Whistle";
    }
    /// <summary>
    /// The three trumpet name pieces; the builder adds layer and frame suffixes to each.
    /// </summary>
    public class _Trumpet {
        public _Trumpet.Sprite_Name sprite_Name = new _Trumpet.Sprite_Name();
        
        public class Sprite_Name {
            public readonly string input = "Trumpet_Input";
            public readonly string output = "Trumpet_Output";
            public readonly string middle = "Trumpet_Middle";
        }
    }
    public class _Light_Saber {
        public readonly string sprite_Name = "Light_Saber";
    }
    public class _Laser_Gun {
        public readonly string sprite_Name = "Laser_Gun";
    }
    /// <summary>
    /// The three type suffixes are added only to part 2's name, which otherwise carries the root
    /// name and its layer suffix.
    /// </summary>
    public class _Japanese_Reign_Title {
        public _Japanese_Reign_Title.Sprite_Name sprite_Name = new _Japanese_Reign_Title.Sprite_Name();
        public class Sprite_Name {
            public readonly string root = "Japanese_Reign_Title";
            public readonly string neiwa = "_Neiwa";
            public readonly string heisei = "_Heisei";
            public readonly string silyouwa = "_Silyouwa";
        }
    }
    /// <summary>
    /// Sprite names for the single glow sprite shown next to some items; only one of them is in use
    /// at a time, chosen by Term__Trilinear.
    /// </summary>
    public class _Trilinear {
        public _Trilinear.Light_Circle light_Circle = new _Trilinear.Light_Circle();        
        public _Trilinear.Light_Saber light_Saber = new _Trilinear.Light_Saber();

        public class Light_Circle {
            public readonly string sprite_Name = "Player_Handheld_Light_Circle";
        }
        public class Light_Saber {
            public readonly string sprite_Name = "Player_Handheld_Light_Saber_Light";
            public _Trilinear.Light_Saber.Size size = new _Trilinear.Light_Saber.Size();

            /// <summary>
            /// Passed straight to Sprite_Size for the light saber glow; the circle glows take their
            /// sizes from the light effect table instead.
            /// </summary>
            public class Size {
                public readonly int width = 6;
                public readonly int height = 16;
            }
        }
    }
}
