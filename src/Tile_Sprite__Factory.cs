/*
 * Turns a factory tile id into sprites on ts, and for conveyors and wheels also into colliders and
 * movement flags on mag.tile. _Set tests the id against the Term__ predicates in a fixed order and
 * hands it to the first builder that matches; an unmatched id only refreshes sprite 0 at step 0.
 * Most builders read the tile's toggle.state from the Tiles array, which is indexed [X, Y, Depth]
 * even though Depth comes first in the parameter lists. They pick the step from that state or from
 * shared counters in ts.animation, build a sprite name from a base name plus suffix strings, then
 * refresh, color, scale or move the sprite objects in ts.tp.objs. The *__Slot entry points build
 * the same sprites with step 1 and no tile data; the builders that read ts.tp.term or ts.tp.loop
 * need their neighbour checks to run first.
 */
using UnityEngine;
using static MyExtension;

public class Tile_Sprite__Factory : MyBehaviour
{   
    /// <summary>
    /// Source of toolbar and shovel UI state, the current game state, the world tile array
    /// (mag.tile.tiles) and collider writes. Conveyor and wheel builders write interaction flags
    /// here rather than into the Tiles argument.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Sprite helper that receives every sprite name, suffix, refresh, color and alpha call. Its
    /// scratch state (tp.term, tp.loop, tp.step, tp.objs) is written by neighbour checks and read
    /// by later steps, so it is shared between calls.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// Base sprite name for the trigger tile; each nested class below groups the readonly names and
    /// numbers for one tile kind.
    /// </summary>
    public class _Trigger
    {   public readonly string sprite_Name = "Tile_Trigger";
    }
    /// <summary>
    /// Instance fields such as this one expose the nested constant groups to the builders below.
    /// </summary>
    public _Trigger _trigger = new _Trigger();
    
    public class _Wire
    {   public readonly string sprite_Name = "Tile_Wire";
        /// <summary>
        /// Opacity given to a wire sprite when Wire decides it should be shown; a hidden wire gets
        /// opacity 0 instead.
        /// </summary>
        public readonly float   alpha = 0.75f;
    }
    public _Wire _wire = new _Wire();

    public class _Bulb
    {   public readonly string sprite_Name = "Tile_Bulb";
    }
    public _Bulb _bulb = new _Bulb();

    /// <summary>
    /// Holds two base names, one for the TNT trigger sprite and one for the explosive sprite, plus
    /// a Toggle time constant.
    /// </summary>
    public class _Tnt
    {   public Sprite_Name  sprite_Name = new Sprite_Name();
            public class Sprite_Name
            {   public readonly string trigger   = "Tile_Tnt_Trigger";
                public readonly string explosive = "Tile_Tnt_Explosive";
            }
        public Toggle toggle = new Toggle();
            public class Toggle
            {   public readonly float time = 0.25f;
            }
    }
    /// <summary>
    /// Read by Tnt__Trigger__Set and Tnt__Explosive for their base sprite names.
    /// </summary>
    public _Tnt _tnt = new _Tnt();

    /// <summary>
    /// Base name shared by both sprites of a standard button, plus a Toggle time constant.
    /// </summary>
    public class _Button
    {   public readonly string sprite_Name = "Tile_Factory_Button";
        public Toggle toggle = new Toggle();
            public class Toggle
            {   public readonly float time = 0.25f;
            }
    }
    public _Button _button = new _Button();

    public class _Switch
    {   public Sprite_Name  sprite_Name = new Sprite_Name();
            public class Sprite_Name
            {   public readonly string pull = "Tile_Factory_Switch_Pull";
            }
        /// <summary>
        /// Vertical distance added to the lever sprite (index 1) in Switch__Pull__Set. It is added
        /// for step 1 and subtracted for every other step.
        /// </summary>
        public Pull pull = new Pull();
            public class Pull
            {   public readonly float position_Offset = 3.5f;
            }
    }
    public _Switch _switch = new _Switch();

    /// <summary>
    /// Base name of the two-sprite button switch; the second sprite is flipped for the on state.
    /// </summary>
    public class _Button_Switch
    {   public readonly string sprite_Name = "Tile_Button_Switch";
    }
    public _Button_Switch _button_Switch = new _Button_Switch();

    /// <summary>
    /// Base name passed to ts.Sprite_Multi for the two gear sprites.
    /// </summary>
    public class _Gear
    {   public readonly string sprite_Name = "Tile_Gear_Small";
    }
    public _Gear _gear = new _Gear();

    public class _Conveyor
    {   public readonly string sprite_Name = "Tile_Conveyor";
    }
    public _Conveyor _conveyor = new _Conveyor();

    /// <summary>
    /// Ball and square base names below are used by Ball and Square, which are public and not
    /// reached from _Set.
    /// </summary>
    public class _Ball
    {   public readonly string sprite_Name = "Objects_Slot_Ball";
    }
    public _Ball _ball = new _Ball();

    public class _Square
    {   public readonly string sprite_Name = "Objects_Slot_Square";
    }
    public _Square _square = new _Square();

    public class _Wheel
    {   public readonly string sprite_Name = "Tile_Wheel";
    }
    public _Wheel _wheel = new _Wheel();

    /// <summary>
    /// Tank wheel names: small or middle becomes the shared base of all three sprites, and wheel is
    /// the suffix added only to the third sprite.
    /// </summary>
    public class _Wheel_Tank
    {   public Sprite_Name  sprite_Name = new Sprite_Name();
            public class Sprite_Name
            {   public readonly string small  = "Tile_Wheel_Tank_Small";
                public readonly string middle = "Tile_Wheel_Tank_Middle";
                /// <summary>
                /// Appended to sprite index 2 in Wheel__Tank__Set, after the small or middle base
                /// name has been set on all sprites.
                /// </summary>
                public readonly string wheel  = "_Wheel";
            }
    }
    public _Wheel_Tank _wheel_Tank = new _Wheel_Tank();

    // Code

    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   if (Term__Trigger(                  Id))
        {   Trigger(                Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Wire(                                Id))
        {   Wire(                               Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Bulb(                                Id))
        {   Bulb(                               Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Tnt__Trigger(                        Id))
        {   Tnt__Trigger(                       Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Tnt__Explosive(                      Id))
        {   Tnt__Explosive(                                 Id);
        }
        else if (Term__Button__Standard(                    Id))
        {   Button__Standard(                   Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Button__Switch(                      Id))
        {   Button__Switch(                     Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Switch__Pull(                        Id))
        {   Switch__Pull(                       Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Gear__Small(                         Id))
        {   Gear__Small(                        Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Conveyor__Standard(                  Id))
        {   Conveyor__Standard(                 Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Conveyor__Turn(                      Id))
        {   Conveyor__Turn(                     Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Wheel__Small(                        Id))
        {   Wheel__Small(                       Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Wheel__Middle(                       Id))
        {   Wheel__Middle(                      Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Wheel__Tank__Small(                  Id))
        {   Wheel__Tank__Small(                 Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Wheel__Tank__Middle(                 Id))
        {   Wheel__Tank__Middle(                Tiles, Depth, X, Y, I, J, Id);
        }
        else
        {   ts._Sprite_Refresh(0   , 0);
        }    
    }

    // Trigger

    public bool Term__Trigger(int Id)
    {   if (Id == _Tile.id.factory.trigger) return true;
        // True only for the single factory trigger id; every other id falls through to false.
        return false;
    }

    /// <summary>
    /// Uses one sprite; toggle.state 0 shows step 1, state 1 shows step 2, and so on.
    /// </summary>
    private void Trigger(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   ts._Set_Sprite_Name(_trigger.sprite_Name, 0);
        // The +1 keeps step 0 out of use for the trigger, so a tile in state 0 still shows step 1.
        ts._Sprite_Refresh(Tiles[X, Y, Depth].toggle.state + 1, 0);
    }
    
    // Wire

    public bool Term__Wire(int Id)
    {   if (Id == _Tile.id.factory.wire.red || Id == _Tile.id.factory.wire.blue) return true;
        // Accepts both the red and the blue wire ids, so Wire handles the two colours.
        return false;
    }

    /// <summary>
    /// Shows or hides a wire sprite. When shown, its name is the wire base, then a colour suffix,
    /// then shape suffixes taken from which of the four neighbours ts reports as connected.
    /// </summary>
    private void Wire(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   if (Term__Wire__Display(Id))
        {   //             Slot Wire
            // Fills ts.tp.term for the four directions from the neighbouring cells; the shape
            // tests below read those flags, so this call must come first.
            ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);
            //                      Wire
            ts._Set_Sprite_Name(_wire.sprite_Name, 0);
            // Red and blue are the only colours added; any other wire id would keep just the base
            // name.
            if      (Id == _Tile.id.factory.wire.red ) ts._String_Add(str_Red , 0);
            else if (Id == _Tile.id.factory.wire.blue) ts._String_Add(str_Blue, 0);
            // Shape
            if (!ts.tp.term[ts.tp.y_Top   ] && !ts.tp.term[ts.tp.y_Bottom  ] && 
                !ts.tp.term[ts.tp.x_Left  ] && !ts.tp.term[ts.tp.x_Right ])
            {   ts._String_Add(str_Single, 0);
            }
            else if (ts.tp.term[ts.tp.y_Top   ] &&  ts.tp.term[ts.tp.y_Bottom  ] && 
                     ts.tp.term[ts.tp.x_Left  ] &&  ts.tp.term[ts.tp.x_Right ])
            {   ts._String_Add(str_Middle, 0);
            }
            else
            {   if (ts.tp.term[ts.tp.y_Top   ]) ts._String_Add(str_Top   , 0);
                // Partial connections add suffixes in the fixed order Top, Bottom, Left, Right.
                // For example, a wire joined only above and to the right gets
                // base+colour+Top+Right, and a wire joined to the right alone gets
                // base+colour+Right.
                if (ts.tp.term[ts.tp.y_Bottom]) ts._String_Add(str_Bottom, 0);
                // Left is checked after Top and Bottom, so a wire joined up and left gets
                // base+colour+Top+Left.
                if (ts.tp.term[ts.tp.x_Left  ]) ts._String_Add(str_Left  , 0);
                // Right is always appended last in this branch.
                if (ts.tp.term[ts.tp.x_Right ]) ts._String_Add(str_Right , 0);
            }
            // The name is complete at this point, so sprite 0 is refreshed at step 0 before the
            // alpha is applied.
            ts._Sprite_Refresh(0, 0);
            // Displayed wires are drawn partly transparent rather than fully opaque.
            ts._Sprite_Alpha(   _wire.alpha, 0);
        }
        else
        {   ts._Sprite_Alpha(0, 0);
        }
    }

    /// <summary>
    /// Decides whether wires should be drawn at all. This depends on UI state and game state, not
    /// on the wire's own id.
    /// </summary>
    private bool Term__Wire__Display(int Id)
    {   if (mag.ui.gameplay._shovel.is_Active)
        {   int _Tool = mag.ui.gameplay.toolbar.slot.id.select;
            // With the eraser selected, wires are shown if any toolbar slot holds a wire id. This
            // keeps wires visible while they may be erased.
            if      (_Tool == mag.ui.gameplay.toolbar.slot.id.eraser)
            {   for (int i = 0; i < mag.ui.gameplay.toolbar.slots.Length; i ++)
                {   if (Term__Wire(mag.ui.gameplay.toolbar.slots[i].tile_id))
                    {   return true;
                    }
                }
            }
            else if (_Tool >= 0)
            {   if (Term__Wire(mag.ui.gameplay.toolbar.slots[_Tool].tile_id))
                {   return true;
                }
            }
        }
        // In the tile_Edit or toggle game states, wires are shown whatever tool is selected or
        // whether the shovel is active.
        if (mag.main.Term__State(_State.gameplay.tile_Edit) || 
            mag.main.Term__State(_State.gameplay.toggle   ))
        {   return true;
        }
        // This is reached when the shovel is inactive, or the selected tool holds no wire, or the
        // tool index is negative and not the eraser, and the state is neither tile_Edit nor
        // toggle.
        return false;
    }

    // Bulb

    public bool Term__Bulb(int Id)
    {   if (Term__Bulb__White (Id) || 
            Term__Bulb__Yellow(Id))
        {   return true;
        }
        // A bulb is any white or any yellow bulb id, including the hidden left variants.
        return false;
    }
    /// <summary>
    /// White bulbs are the Inside_Equal span from white.bottom to white.right, plus the
    /// hide.bulb.white.left id, which lies outside that span.
    /// </summary>
    public bool Term__Bulb__White(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory.bulb.white.bottom,  _Tile.id.factory.bulb.white.right) ||
                Id == _Tile.id.factory.hide.bulb.white.left)
        {   return true;
        }
        // The hidden left id must be listed on its own because it sits under the hide group.
        return false;
    }
    /// <summary>
    /// Built the same way as Term__Bulb__White, but for the yellow bulb group.
    /// </summary>
    public bool Term__Bulb__Yellow(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory.bulb.yellow.bottom,  _Tile.id.factory.bulb.yellow.right) || 
                Id == _Tile.id.factory.hide.bulb.yellow.left)
        {   return true;
        }
        // Neither the yellow span nor the hidden yellow left id matched.
        return false;
    }
    
    /// <summary>
    /// The four direction tests below are used only to choose the facing suffix in Bulb.
    /// </summary>
    public bool Term__Bulb__Bottom(int Id)
    {   if (Id == _Tile.id.factory.bulb.white.bottom || 
                Id == _Tile.id.factory.bulb.yellow.bottom)
        {   return true;
        }
        // Only the two bottom-facing ids match.
        return false;
    }
    /// <summary>
    /// Only white.top and yellow.top match.
    /// </summary>
    public bool Term__Bulb__Top(int Id)
    {   if (Id == _Tile.id.factory.bulb.white.top || 
                Id == _Tile.id.factory.bulb.yellow.top)
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// The left-facing bulbs are the hidden ids, not members of the bulb.white or bulb.yellow
    /// groups.
    /// </summary>
    public bool Term__Bulb__Left(int Id)
    {   if (Id == _Tile.id.factory.hide.bulb.white.left || 
                Id == _Tile.id.factory.hide.bulb.yellow.left)
        {   return true;
        }
        // Bulb never calls this test; left is its fallback branch instead.
        return false;
    }
    /// <summary>
    /// Matches only the two right-facing ids.
    /// </summary>
    public bool Term__Bulb__Right(int Id)
    {   if (Id == _Tile.id.factory.bulb.white.right || 
                Id == _Tile.id.factory.bulb.yellow.right)
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }

    /// <summary>
    /// Builds one bulb sprite from the base name, a facing suffix and a light suffix, and sets the
    /// tile's effect flag from its toggle state.
    /// </summary>
    private void Bulb(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   // Sprite Name
        // The name is reset to the base first, so the suffixes below attach to a fresh name.
        ts._Set_Sprite_Name(_bulb.sprite_Name, 0);
        // Front Position
        if      (Term__Bulb__Bottom(Id)) ts._String_Add(str_Bottom, 0);
        else if (Term__Bulb__Top   (Id)) ts._String_Add(str_Top   , 0);
        else if (Term__Bulb__Right (Id)) ts._String_Add(str_Right , 0);
        else                             ts._String_Add(str_Left  , 0);
        // Temp
        int _Toggle_State = Tiles[X, Y, Depth].toggle.state;
        // Off / On
        if (_Toggle_State == 0)
        {   False(ref Tiles[X, Y, Depth].effect);
            // State 0 turns the effect flag off and uses the grey suffix, whatever the bulb's
            // colour.
            ts._String_Add(str_Grey, 0);
        }
        else
        {   True(ref Tiles[X, Y, Depth].effect);
            // Any non-zero state counts as lit: the effect flag is raised and the bulb's own
            // colour suffix is added.
            if      (Term__Bulb__White (Id)) ts._String_Add(str_White , 0);
            else if (Term__Bulb__Yellow(Id)) ts._String_Add(str_Yellow, 0);
        }
        // The bulb uses step 0 in both lit and unlit states; only the name differs.
        ts._Sprite_Refresh(0, 0);
    }

    // Tnt

    public bool Term__Tnt__Trigger(int Id)
    {   if (Id == _Tile.id.factory.tnt.trigger) return true;
        // True only for the TNT trigger id.
        return false;
    }

    /// <summary>
    /// On the map the step follows toggle.state + 1, so state 0 shows step 1.
    /// </summary>
    private void Tnt__Trigger(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   Tnt__Trigger__Set(Id, Tiles[X, Y, Depth].toggle.state + 1);
    }
    /// <summary>
    /// Used for toolbar or slot previews where no tile exists; it always shows step 1, the same as
    /// a tile in state 0.
    /// </summary>
    public void Tnt__Trigger__Slot(                    int Id)
    {   Tnt__Trigger__Set(Id, 1);
    }
    /// <summary>
    /// Sets sprite 0 to the TNT trigger base name and refreshes it at Step; the Id parameter does
    /// not affect the result.
    /// </summary>
    private void Tnt__Trigger__Set(                    int Id, int Step = 1)
    {   ts._Set_Sprite_Name(_tnt.sprite_Name.trigger, 0);
        // No suffix is added, so the step alone separates the trigger's looks.
        ts._Sprite_Refresh(                          Step, 0);
    }

    public bool Term__Tnt__Explosive(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory.tnt.explosive.white, _Tile.id.factory.tnt.explosive.yellow)) return true;
        // Matches the Inside_Equal span from the white explosive id to the yellow explosive id.
        return false;
    }

    /// <summary>
    /// Builds two sprites from the explosive base name: sprite 0 gets the Standard suffix, and
    /// sprite 1 gets Middle plus a colour suffix and is then tinted white.
    /// </summary>
    public void Tnt__Explosive(int Id)
    {   ts.Tile_Reset_Multi(    Id, 2, _tnt.sprite_Name.explosive, false);
        // 0
        int _Index = 0;
        // Sprite 0 is the same for every explosive colour.
        ts._String_Add(str_Standard, _Index);
        // From here on _Index is 1, so the colour suffix and the white tint both apply to the
        // second sprite.
        _Index ++;
        // Middle is added before the colour, so the colour suffix follows Middle in the name.
        ts._String_Add(str_Middle  , _Index);
        // Only the white and yellow ids add a suffix; other ids in the span would leave sprite 1
        // as base+Middle.
        if      (Id == _Tile.id.factory.tnt.explosive.white ) ts._String_Add(str_White , _Index);
        else if (Id == _Tile.id.factory.tnt.explosive.yellow) ts._String_Add(str_Yellow, _Index);
        // All sprites are refreshed at step 0; TNT explosives have no step-based look here.
        ts._Sprites_Refresh(0);
        // 1
        ts._Sprite_Color(_Palette.white, _Index);
    }

    // Button

    public bool Term__Button__Standard(int Id)
    {   if (Term__Button__Standard__Back__Color__White (Id) || 
            Term__Button__Standard__Back__Color__Orange_B(Id))
        {   return true;
        }
        // A standard button is any id in the white span or in the orange_B span.
        return false;
    }
    /// <summary>
    /// White-backed buttons cover the Inside_Equal span from white.on to white.red.subtract, so
    /// every white button front falls in it.
    /// </summary>
    private bool Term__Button__Standard__Back__Color__White (int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory.button.standard.white   .on, _Tile.id.factory.button.standard.white   .red.subtract)) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Same test as the white one, for the orange_B span.
    /// </summary>
    private bool Term__Button__Standard__Back__Color__Orange_B(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory.button.standard.orange_B.on, _Tile.id.factory.button.standard.orange_B.red.subtract)) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// The On and Off fronts have no Add/Subtract kind and no front colour of their own; their
    /// colour suffix comes from these two tests.
    /// </summary>
    private bool Term__Button__Standard__Front__Type__On(int Id)
    {   if (Id == _Tile.id.factory.button.standard.white   .on || 
                Id == _Tile.id.factory.button.standard.orange_B.on) 
        {   return true;
        }
        // Only the two on ids match.
        return false;
    }
    /// <summary>
    /// Only the two off ids match.
    /// </summary>
    private bool Term__Button__Standard__Front__Type__Off(int Id)
    {   if (Id == _Tile.id.factory.button.standard.white   .off || 
                Id == _Tile.id.factory.button.standard.orange_B.off) 
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Six add ids: three front colours (green_B, blue_B, red) for each of the two back colours.
    /// </summary>
    private bool Term__Button__Standard__Front__Type__Add(int Id)
    {   if (Id == _Tile.id.factory.button.standard.white   .green_B.add     || 
                Id == _Tile.id.factory.button.standard.white   .blue_B .add || 
                Id == _Tile.id.factory.button.standard.white   .red    .add || 
                Id == _Tile.id.factory.button.standard.orange_B.green_B.add || 
                Id == _Tile.id.factory.button.standard.orange_B.blue_B .add || 
                Id == _Tile.id.factory.button.standard.orange_B.red    .add) 
        {   return true;
        }
        // None of the six add ids matched.
        return false;
    }
    /// <summary>
    /// Mirrors the add test for the six subtract ids.
    /// </summary>
    private bool Term__Button__Standard__Front__Type__Subtract(int Id)
    {   if (Id == _Tile.id.factory.button.standard.white   .green_B.subtract || 
                Id == _Tile.id.factory.button.standard.white   .blue_B .subtract || 
                Id == _Tile.id.factory.button.standard.white   .red    .subtract || 
                Id == _Tile.id.factory.button.standard.orange_B.green_B.subtract || 
                Id == _Tile.id.factory.button.standard.orange_B.blue_B .subtract || 
                Id == _Tile.id.factory.button.standard.orange_B.red    .subtract) 
        {   return true;
        }
        // None of the six subtract ids matched.
        return false;
    }
    /// <summary>
    /// The three colour tests below cover only add and subtract fronts, four ids each.
    /// </summary>
    private bool Term__Button__Standard__Front__Color__Green_B(int Id)
    {   if (Id == _Tile.id.factory.button.standard.white   .green_B.add      || 
                Id == _Tile.id.factory.button.standard.white   .green_B.subtract || 
                Id == _Tile.id.factory.button.standard.orange_B.green_B.add || 
                Id == _Tile.id.factory.button.standard.orange_B.green_B.subtract) 
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the four blue_B add and subtract ids across both back colours.
    /// </summary>
    private bool Term__Button__Standard__Front__Color__Blue_B(int Id)
    {   if (Id == _Tile.id.factory.button.standard.white   .blue_B.add      || 
                Id == _Tile.id.factory.button.standard.white   .blue_B.subtract || 
                Id == _Tile.id.factory.button.standard.orange_B.blue_B.add || 
                Id == _Tile.id.factory.button.standard.orange_B.blue_B.subtract) 
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the four red add and subtract ids across both back colours.
    /// </summary>
    private bool Term__Button__Standard__Front__Color__Red(int Id)
    {   if (Id == _Tile.id.factory.button.standard.white   .red.add      || 
                Id == _Tile.id.factory.button.standard.white   .red.subtract || 
                Id == _Tile.id.factory.button.standard.orange_B.red.add || 
                Id == _Tile.id.factory.button.standard.orange_B.red.subtract) 
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }
    
    /// <summary>
    /// On the map the step is toggle.state + 1, so a pressed state 1 shows step 2.
    /// </summary>
    private void Button__Standard(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   Button__Standard__Set(Id, Tiles[X, Y, Depth].toggle.state + 1);
    }
    /// <summary>
    /// Preview path with the step fixed at 1.
    /// </summary>
    public void Button__Standard__Slot(                        int Id)
    {   Button__Standard__Set(Id, 1);
    }
    /// <summary>
    /// Builds two sprites from the button base name: sprite 0 carries the back colour, and sprite 1
    /// carries the front, made of an on/off colour or a kind plus a colour.
    /// </summary>
    private void Button__Standard__Set(                        int Id, int Step = 1)
    {   ts.Tile_Reset_Multi(   Id, 2, _button.sprite_Name, true);
        // 0
        int _Index = 0;
        // Sprite 0 gets White or Orange+B; the two spans do not overlap, so only one applies.
        if      (Term__Button__Standard__Back__Color__White (Id)) ts._String_Add(str_White        , _Index);
        else if (Term__Button__Standard__Back__Color__Orange_B(Id)) ts._String_Add(str_Orange+str_B, _Index);
        // 1
        _Index ++;
        // On and Off add a complete front suffix. For add and subtract ids neither test matches,
        // so the two checks below supply the suffixes.
        if      (Term__Button__Standard__Front__Type__On (Id)) ts._String_Add(str_Green+str_B, _Index);
        else if (Term__Button__Standard__Front__Type__Off(Id)) ts._String_Add(str_Red      , _Index);
        // Kind comes before colour. For example, white.red.add gives sprite 1 the suffixes Add
        // then Red, while white.on gives only Green+B.
        if      (Term__Button__Standard__Front__Type__Add     (Id)) ts._String_Add(str_Add     , _Index);
        else if (Term__Button__Standard__Front__Type__Subtract(Id)) ts._String_Add(str_Subtract, _Index);
        // Green_B, Blue_B and Red match only add and subtract ids, so on and off buttons get no
        // second colour suffix.
        if      (Term__Button__Standard__Front__Color__Green_B(Id)) ts._String_Add(str_Green+str_B, _Index);
        else if (Term__Button__Standard__Front__Color__Blue_B (Id)) ts._String_Add(str_Blue +str_B, _Index);
        else if (Term__Button__Standard__Front__Color__Red    (Id)) ts._String_Add(str_Red      , _Index);
        // Both sprites use the same step.
        ts._Sprites_Refresh(Step);
        // _Index is still 1 here, so the white tint applies to the front sprite.
        ts._Sprite_Color(_Palette.white, _Index);
    }

    // Switch

    public bool Term__Switch__Pull(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory._switch.pull.white.red, _Tile.id.factory._switch.pull.brown_B_Light.blue_B)) return true;
        // A pull switch is any id in the Inside_Equal span from white.red to brown_B_Light.blue_B;
        // the four back colours below split this span.
        return false;
    }
    /// <summary>
    /// White back: white.red through white.blue_B.
    /// </summary>
    private bool Term__Switch__Pull__Back__Color__White(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory._switch.pull.white.red, _Tile.id.factory._switch.pull.white.blue_B)) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Orange_B back: orange_B.red through orange_B.blue_B.
    /// </summary>
    private bool Term__Switch__Pull__Back__Color__Orange_B(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory._switch.pull.orange_B.red, _Tile.id.factory._switch.pull.orange_B.blue_B)) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Brown_A_Light back, tested the same way as the other back colours.
    /// </summary>
    private bool Term__Switch__Pull__Back__Color__Brown_A_Light(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory._switch.pull.brown_A_Light.red, _Tile.id.factory._switch.pull.brown_A_Light.blue_B)) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Brown_B_Light back: the last sub-span, which ends at the same id that closes
    /// Term__Switch__Pull.
    /// </summary>
    private bool Term__Switch__Pull__Back__Color__Brown_B_Light(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory._switch.pull.brown_B_Light.red, _Tile.id.factory._switch.pull.brown_B_Light.blue_B)) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// The three front tests pick the lever colour by exact id, one per back colour, so four ids
    /// each.
    /// </summary>
    private bool Term__Switch__Pull__Front__Color__Red(int Id)
    {   if (Id == _Tile.id.factory._switch.pull.white      .red || 
            Id == _Tile.id.factory._switch.pull.orange_B   .red || 
            Id == _Tile.id.factory._switch.pull.brown_A_Light.red || 
            Id == _Tile.id.factory._switch.pull.brown_B_Light.red)
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the green_B lever of each of the four back colours.
    /// </summary>
    private bool Term__Switch__Pull__Front__Color__Green_B(int Id)
    {   if (Id == _Tile.id.factory._switch.pull.white      .green_B || 
                Id == _Tile.id.factory._switch.pull.orange_B   .green_B || 
                Id == _Tile.id.factory._switch.pull.brown_A_Light.green_B || 
                Id == _Tile.id.factory._switch.pull.brown_B_Light.green_B)
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the blue_B lever of each of the four back colours.
    /// </summary>
    private bool Term__Switch__Pull__Front__Color__Blue_B(int Id)
    {   if (Id == _Tile.id.factory._switch.pull.white      .blue_B || 
                Id == _Tile.id.factory._switch.pull.orange_B   .blue_B || 
                Id == _Tile.id.factory._switch.pull.brown_A_Light.blue_B || 
                Id == _Tile.id.factory._switch.pull.brown_B_Light.blue_B)
        {   return true;
        }
        // Any other id makes this test false.
        return false;
    }

    /// <summary>
    /// On the map the step is toggle.state + 1; only state 0 (step 1) gets the upward lever offset.
    /// </summary>
    private void Switch__Pull(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   Switch__Pull__Set(Id, Tiles[X, Y, Depth].toggle.state + 1);
    }
    /// <summary>
    /// Preview path; step 1 puts the lever in its raised position.
    /// </summary>
    public void Switch__Pull__Slot(                    int Id)
    {   Switch__Pull__Set(Id, 1);
    }
    /// <summary>
    /// Builds two sprites from the pull base name: sprite 0 is the back plate, and sprite 1 is the
    /// lever, named by colour and moved vertically by state.
    /// </summary>
    private void Switch__Pull__Set(                    int Id, int Step)
    {   ts.Tile_Reset_Multi(   Id, 2, _switch.sprite_Name.pull, true);
        // Sprite 0
        int _Index = 0;
        // Back colour suffix on sprite 0. The four sub-spans split the pull range, so exactly one
        // matches any id that passed Term__Switch__Pull.
        if      (Term__Switch__Pull__Back__Color__White        (Id)) ts._String_Add(str_White                , _Index);
        else if (Term__Switch__Pull__Back__Color__Orange_B     (Id)) ts._String_Add(str_Orange         +str_B, _Index);
        else if (Term__Switch__Pull__Back__Color__Brown_A_Light(Id)) ts._String_Add(str_Brown+str_A+str_Light, _Index);
        else if (Term__Switch__Pull__Back__Color__Brown_B_Light(Id)) ts._String_Add(str_Brown+str_B+str_Light, _Index);
        // Sprite 1
        _Index ++;
        // Lever colour suffix on sprite 1.
        if      (Term__Switch__Pull__Front__Color__Red    (Id)) ts._String_Add(str_Red , _Index);
        else if (Term__Switch__Pull__Front__Color__Green_B(Id)) ts._String_Add(str_Green+str_B, _Index);
        else if (Term__Switch__Pull__Front__Color__Blue_B (Id)) ts._String_Add(str_Blue +str_B, _Index);
        // 0 - Static
        Zero(ref _Index);
        // Only the back plate takes Step; the lever is always refreshed at step 0, and its state
        // is shown by position instead.
        ts._Sprite_Refresh(Step, _Index);
        // Moves to the lever sprite.
        _Index ++;
        // Lever sprite at step 0.
        ts._Sprite_Refresh(0   , _Index);
        // _Index ends at 2 here; it is set back to 1 before the lever is moved.
        _Index ++;
        // Tints with white; the two zero arguments select which sprites are tinted.
        ts._Sprites_Color( _Palette.white, 0, 0);
        // 1 - Animation
        One (ref _Index);
        // Step 1 shifts the lever up by position_Offset (3.5), and any other step shifts it by
        // −3.5.
        if (Step == 1) PosAddY(ts.tp.objs[_Index],             _switch.pull.position_Offset);
        else           PosAddY(ts.tp.objs[_Index], Opposite(_switch.pull.position_Offset));
    }

    // Button Switch

    public bool Term__Button__Switch(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory._switch.button.white_Red, _Tile.id.factory._switch.button.black_Red)) return true;
        // Button switches are the Inside_Equal span from white_Red to black_Red.
        return false;
    }

    /// <summary>
    /// On the map, state 0 gives step 1 (lever not flipped); any other state gives a flipped lever.
    /// </summary>
    private void Button__Switch(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   Button__Switch__Set(Id, Tiles[X, Y, Depth].toggle.state + 1);
    }
    /// <summary>
    /// Preview path; step 1 shows the unflipped sprite.
    /// </summary>
    public void Button__Switch__Slot(                      int Id)
    {   Button__Switch__Set(Id, 1);
    }
    /// <summary>
    /// Builds two sprites from one base name: sprite 0 gets a White or Black body suffix, and
    /// sprite 1 is tinted red and mirrored vertically for the other state.
    /// </summary>
    private void Button__Switch__Set(                      int Id, int Step = 1)
    {   ts.Tile_Reset_Multi(   Id, 2, _button_Switch.sprite_Name, true);
        // 0
        if      (Id == _Tile.id.factory._switch.button.white_Red) ts._String_Add(str_White, 0);
        else if (Id == _Tile.id.factory._switch.button.black_Red) ts._String_Add(str_Black, 0);
        // Both sprites are refreshed at step 0, whatever Step is; Step only controls the flip
        // below.
        ts._Sprites_Refresh(0);
        // 1
        int _Index = 1;
        // Multiplying the Y scale by −1 mirrors sprite 1 upside down when Step is not 1.
        if (Step != 1) ScaleMultiplyY(ts.tp.objs[_Index], -1);
        // Sprite 1 is tinted red for both body colours.
        ts._Sprite_Color(_Palette.red, _Index);
    }

    // Gear

    public bool Term__Gear__Small(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory.gear.small.grey.light, _Tile.id.factory.gear.small.pink_B)) return true;
        // Small gears are the Inside_Equal span from grey.light to pink_B, matching the colour
        // cases in Gear__Color.
        return false;
    }

    /// <summary>
    /// Chooses a frame step and a horizontal mirror for the gear from its toggle state and the
    /// shared gear animation counter, then builds the sprites.
    /// </summary>
    private void Gear__Small(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   // Temps
        // Defaults used when the state is 0, or when the counter value matches no case below:
        // frame 1, not mirrored.
        int _Step  = 1;
        // A value of −1 mirrors both gear sprites on X; see Gear__Small__Set.
        float _Scale = 1;
        // Sprite Offset
        if (Tiles[X, Y, Depth].toggle.state != 0)
        {   if (Tiles[X, Y, Depth].toggle.state == 1)
            {   if (ts.animation.types[ts.animation._id.gear].step <= 3) Set(ref _Step,                                 ts.animation.types[ts.animation._id.gear].step);
                else                                                     {  Set(ref _Step, 2); Set(ref _Scale,  -1);}
            }
            else
            {   switch (ts.animation.types[ts.animation._id.gear].step)
                {   case 0: Set(ref _Step, 1);                                                break;
                    // For states other than 0 and 1, the counter is remapped. Counter 0 gives
                    // frame 1, counter 1 gives mirrored frame 2, counter 2 gives frame 3, and
                    // counter 3 gives unmirrored frame 2.
                    case 1: Set(ref _Step, 2); Set(ref _Scale,  -1);                          break;
                    // Counter 2 maps to frame 3.
                    case 2: Set(ref _Step, 3);                                                break;
                    // Counter 3 reuses frame 2 without the mirror. Counter values outside 0 to 3
                    // keep the defaults (frame 1, scale 1).
                    case 3: Set(ref _Step, 2);                                                break;
                }
            }
        }
        // Set Sprite
        Gear__Small__Set(Id, _Step, _Scale);
    }
    /// <summary>
    /// Preview path: frame 1, not mirrored.
    /// </summary>
    public void Gear__Small__Slot(int Id)
    {   Gear__Small__Set(Id, 1);
    }
    /// <summary>
    /// Creates two gear sprites at the given step, applies the X scale to both, then sets the
    /// colour pair.
    /// </summary>
    private void Gear__Small__Set(int Id, int Step, float Scale = 1)
    {   // Sprites
        // ts.Sprite_Multi sets up two sprites from the gear base name at Step.
        ts.Sprite_Multi(Id, 2, _gear.sprite_Name, Step);
        // 0
        int _Index = 0;
        // Scale is set rather than multiplied, so calling this again with 1 after −1 restores the
        // normal orientation.
        ScaleSetX(ts.tp.objs[_Index], Scale);
        // 1
        _Index ++;
        // The second sprite gets the same scale so both layers mirror together.
        ScaleSetX(ts.tp.objs[_Index], Scale);
        // 2
        _Index ++;
        // Colour is applied last, after the sprites exist.
        Gear__Color(Id);
    }
    /// <summary>
    /// Maps each small gear id to a pair of palette colours, applied to sprite index 0. An id not
    /// listed here gets no colour call.
    /// </summary>
    private void Gear__Color(int Id)
    {   if      (Id == _Tile.id.factory.gear.small.grey  .light) ts._Sprite_Color(_Palette._grey._50    , _Palette._grey._30  , 0);
        else if (Id == _Tile.id.factory.gear.small.grey  .dark ) ts._Sprite_Color(_Palette._grey._65    , _Palette._grey._50  , 0);
        else if (Id == _Tile.id.factory.gear.small.brown._b.light) ts._Sprite_Color(_Palette._brown.b._2, _Palette._brown.b._1  , 0);
        else if (Id == _Tile.id.factory.gear.small.brown._b.dark ) ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75  , 0);
        else if (Id == _Tile.id.factory.gear.small.brown._a.light) ts._Sprite_Color(_Palette._brown.a._2   , _Palette._brown.a._1_25, 0);
        else if (Id == _Tile.id.factory.gear.small.brown._a.dark ) ts._Sprite_Color(_Palette._brown.a._3   , _Palette._brown.a._2   , 0);
        else if (Id == _Tile.id.factory.gear.small.orange    ._b  ) ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2  , 0);
        else if (Id == _Tile.id.factory.gear.small.orange    ._a.light) ts._Sprite_Color(_Palette._orange.a._2_25, _Palette._orange.a._1_25  , 0);
        else if (Id == _Tile.id.factory.gear.small.orange    ._a.dark ) ts._Sprite_Color(_Palette._orange.a._3   , _Palette._orange.a._2, 0);
        else if (Id == _Tile.id.factory.gear.small.green._a           ) ts._Sprite_Color(_Palette._green .a._3, _Palette._green .a._2    , 0);
        else if (Id == _Tile.id.factory.gear.small.green._b           ) ts._Sprite_Color(_Palette._green .b._3, _Palette._green .b._2    , 0);
        else if (Id == _Tile.id.factory.gear.small.blue_B             ) ts._Sprite_Color(_Palette._blue  .b._2, _Palette._blue  .b._1    , 0);
        else if (Id == _Tile.id.factory.gear.small.purple_B           ) ts._Sprite_Color(_Palette._purple.b._2, _Palette._purple.b._1    , 0);
        else if (Id == _Tile.id.factory.gear.small.pink_B             ) ts._Sprite_Color(_Palette._pink  .b._2, _Palette._pink  .b._1    , 0);
    }

    // Conveyor

    public bool Term__Conveyor(int Id)
    {   if (Term__Conveyor__A(Id) || 
            Term__Conveyor__B(Id))
        {   return true;
        }
        // True for any type A or type B conveyor id, straight or turn.
        return false;
    }
    /// <summary>
    /// Type A lists twelve ids: four straight directions and eight turns.
    /// </summary>
    public bool Term__Conveyor__A(int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.left      || 
                Id == _Tile.id.factory.conveyor.a.right     || 
                Id == _Tile.id.factory.conveyor.a.up        || 
                Id == _Tile.id.factory.conveyor.a.down      || 
                Id == _Tile.id.factory.conveyor.a.up_Right  || 
                Id == _Tile.id.factory.conveyor.a.right_Down|| 
                Id == _Tile.id.factory.conveyor.a.left_Up   || 
                Id == _Tile.id.factory.conveyor.a.down_Left || 
                Id == _Tile.id.factory.conveyor.a.left_Down || 
                Id == _Tile.id.factory.conveyor.a.up_Left   || 
                Id == _Tile.id.factory.conveyor.a.down_Right|| 
                Id == _Tile.id.factory.conveyor.a.right_Up)
        {   return true;
        }
        // None of the twelve type A ids matched.
        return false;
    }
    /// <summary>
    /// Type B lists the same twelve shapes as type A.
    /// </summary>
    public bool Term__Conveyor__B(int Id)
    {   if (Id == _Tile.id.factory.conveyor.b.left      || 
                Id == _Tile.id.factory.conveyor.b.right     || 
                Id == _Tile.id.factory.conveyor.b.up        || 
                Id == _Tile.id.factory.conveyor.b.down      || 
                Id == _Tile.id.factory.conveyor.b.up_Right  || 
                Id == _Tile.id.factory.conveyor.b.right_Down|| 
                Id == _Tile.id.factory.conveyor.b.left_Up   || 
                Id == _Tile.id.factory.conveyor.b.down_Left || 
                Id == _Tile.id.factory.conveyor.b.left_Down || 
                Id == _Tile.id.factory.conveyor.b.up_Left   || 
                Id == _Tile.id.factory.conveyor.b.down_Right|| 
                Id == _Tile.id.factory.conveyor.b.right_Up)
        {   return true;
        }
        // None of the twelve type B ids matched.
        return false;
    }

    /// <summary>
    /// Straight conveyors only: left, right, up or down, of either type.
    /// </summary>
    public bool Term__Conveyor__Standard(int Id)
    {   if (Term__Conveyor__Standard__Left (Id) || 
            Term__Conveyor__Standard__Right(Id) ||
            Term__Conveyor__Standard__Up   (Id) ||
            Term__Conveyor__Standard__Down (Id))
        {   return true;
        }
        // Turn ids are not straight; Conveyor__Turn handles them.
        return false;
    }

    /// <summary>
    /// Each direction test below matches the A and B id for one straight direction.
    /// </summary>
    private bool Term__Conveyor__Standard__Left (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.left || 
            Id == _Tile.id.factory.conveyor.b.left) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B right ids.
    /// </summary>
    private bool Term__Conveyor__Standard__Right(int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.right || 
            Id == _Tile.id.factory.conveyor.b.right) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B up ids; also used on the neighbour's id in Conveyor__Standard.
    /// </summary>
    private bool Term__Conveyor__Standard__Up   (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.up || 
            Id == _Tile.id.factory.conveyor.b.up) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B down ids; also used on the neighbour's id in Conveyor__Standard.
    /// </summary>
    private bool Term__Conveyor__Standard__Down (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.down || 
            Id == _Tile.id.factory.conveyor.b.down) return true;
        // Any other id makes this test false.
        return false;
    }

    /// <summary>
    /// Sets a straight conveyor's collider from the cell at row _Top, then either clears its
    /// movement flags (state 0) or raises direction and type flags and builds two looping sprites.
    /// </summary>
    private void Conveyor__Standard(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   // Up
        // ts.Y__Top returns the neighbouring row to check; the row is then tested against the
        // world bounds.
        int _Top = ts.Y__Top(Y, Id);
        // Outside the world's Y range, no collider change is made.
        if (mag.tile.Inside__World__Y(_Top))
        {   int _Id_Top = mag.tile.tiles[X, _Top, Depth].id;
            // For an up conveyor, the collider is empty when the checked cell keeps going up (a
            // straight up, up_Left or up_Right piece), and a platform otherwise. Left and right
            // conveyors get no collider change here.
            if      (Term__Conveyor__Standard__Up(Id))
            {   if (Term__Conveyor__Standard__Up    (_Id_Top) || 
                    Term__Conveyor__Turn__Up_Left   (_Id_Top) || 
                    Term__Conveyor__Turn__Up_Right  (_Id_Top))
                {   mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty   );
                }
                else
                {   mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);
                }
            }
            // Down
            else if (Term__Conveyor__Standard__Down(Id))
            {   if (Term__Conveyor__Standard__Down   (_Id_Top) || 
                    Term__Conveyor__Turn__Right_Down (_Id_Top) || 
                    Term__Conveyor__Turn__Left_Down  (_Id_Top))
                {   mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty   );
                }
                else
                {   mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);
                }
            }
        }
        // State 0 stops the conveyor: every interaction flag of the cell is cleared and sprite 0
        // is shown at step 0.
        if (Tiles[X, Y, Depth].toggle.state == 0)
        {   Falses(ref mag.tile.tiles[X, Y, Depth].interacts);
            // Only sprite 0 is refreshed when the conveyor is off.
            ts._Sprite_Refresh(0, 0);
        }
        else
        {   // Move
            // Flags are only raised in this branch. Clearing happens only in the state 0 branch,
            // so this branch adds to whatever flags the cell already had.
            if      (Term__Conveyor__Standard__Left (Id)) True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.left ]); 
            else if (Term__Conveyor__Standard__Right(Id)) True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.right]); 
            else if (Term__Conveyor__Standard__Up   (Id)) True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.up   ]); 
            else if (Term__Conveyor__Standard__Down (Id)) True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.down ]); 
            // Type
            if      (Term__Conveyor__A(Id)) True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.a]);
            else if (Term__Conveyor__B(Id)) True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.b]);
            // Sprites
            ts.                        Tile_Reset_Multi(Id, 2, _conveyor.sprite_Name, false);
            // Type A and type B each read their own shared animation counter, so all conveyors of
            // one type use the same step.
            if      (Term__Conveyor__A(Id)) 
            {   ts._Strings_Add(str_A, 0);
                // tp.step is shared scratch state on ts and is read again by Sprite_Loop below.
                Set(ref ts.tp.step, ts.animation.types[ts.animation._id.conveyor.a].step);
            }
            else
            {   ts._Strings_Add(str_B, 0);
                // Reached for any id that is not type A, which for straight conveyors means type
                // B.
                Set(ref ts.tp.step, ts.animation.types[ts.animation._id.conveyor.b].step);
            }
            // Both sprites get base + A/B + Standard.
            ts._Strings_Add(str_Standard, 0);
            // Refreshes both sprites at step 0; the animation comes from Sprite_Loop, not from the
            // refresh step.
            ts._Sprites_Refresh(0);
            // Sprite 1 is tinted white.
            ts._Sprite_Color(_Palette.white, 1);
            // The loop range is twice the shared conveyor maximum. For example, a step_Max of 4
            // gives a loop range of 8.
            Set(ref ts.tp.step_Max, ts.animation.conveyor.step_Max * 2);
            // Sprite index 0 is the first of the two looped sprites.
            Zero(ref ts.tp.id_1);
            // Sprite index 1 is the second looped sprite.
            One (ref ts.tp.id_2);
            // Direction sets the loop axis and sign: left is X increasing, right is X decreasing,
            // up is Y increasing, down is Y decreasing. The fill direction is vertical in all four
            // cases.
            if      (Term__Conveyor__Standard__Left (Id)) ts.Sprite_Loop(ts.tp.id_1, ts.tp.id_2, UIBasicSprite.FillDirection.Vertical, ts.tp.step, ts.tp.step_Max, axis_X, increase_int);
            else if (Term__Conveyor__Standard__Right(Id)) ts.Sprite_Loop(ts.tp.id_1, ts.tp.id_2, UIBasicSprite.FillDirection.Vertical, ts.tp.step, ts.tp.step_Max, axis_X, decrease_int);
            else if (Term__Conveyor__Standard__Up   (Id)) ts.Sprite_Loop(ts.tp.id_1, ts.tp.id_2, UIBasicSprite.FillDirection.Vertical, ts.tp.step, ts.tp.step_Max, axis_Y, increase_int);
            else if (Term__Conveyor__Standard__Down (Id)) ts.Sprite_Loop(ts.tp.id_1, ts.tp.id_2, UIBasicSprite.FillDirection.Vertical, ts.tp.step, ts.tp.step_Max, axis_Y, decrease_int);
        }
    }

    // Turn

    public bool Term__Conveyor__Turn(int Id)
    {   if (Term__Conveyor__Turn__Up_Right  (Id) || 
            Term__Conveyor__Turn__Right_Down(Id) || 
            Term__Conveyor__Turn__Left_Up   (Id) || 
            Term__Conveyor__Turn__Down_Left (Id) || 
            Term__Conveyor__Turn__Left_Down (Id) || 
            Term__Conveyor__Turn__Up_Left   (Id) || 
            Term__Conveyor__Turn__Down_Right(Id) || 
            Term__Conveyor__Turn__Right_Up  (Id))
        {   return true;
        }
        // True for any of the eight turn shapes, of type A or B.
        return false;
    }

    /// <summary>
    /// Each turn test below matches the A and B id of one turn shape.
    /// </summary>
    private bool Term__Conveyor__Turn__Up_Right  (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.up_Right || 
            Id == _Tile.id.factory.conveyor.b.up_Right) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B right_Down ids.
    /// </summary>
    private bool Term__Conveyor__Turn__Right_Down(int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.right_Down || 
            Id == _Tile.id.factory.conveyor.b.right_Down) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B left_Up ids.
    /// </summary>
    private bool Term__Conveyor__Turn__Left_Up   (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.left_Up || 
            Id == _Tile.id.factory.conveyor.b.left_Up) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B down_Left ids.
    /// </summary>
    private bool Term__Conveyor__Turn__Down_Left (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.down_Left || 
            Id == _Tile.id.factory.conveyor.b.down_Left) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B left_Down ids.
    /// </summary>
    private bool Term__Conveyor__Turn__Left_Down (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.left_Down || 
            Id == _Tile.id.factory.conveyor.b.left_Down) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B up_Left ids.
    /// </summary>
    private bool Term__Conveyor__Turn__Up_Left   (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.up_Left || 
            Id == _Tile.id.factory.conveyor.b.up_Left) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B down_Right ids.
    /// </summary>
    private bool Term__Conveyor__Turn__Down_Right(int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.down_Right || 
            Id == _Tile.id.factory.conveyor.b.down_Right) return true;
        // Any other id makes this test false.
        return false;
    }
    /// <summary>
    /// Matches the A and B right_Up ids.
    /// </summary>
    private bool Term__Conveyor__Turn__Right_Up  (int Id)
    {   if (Id == _Tile.id.factory.conveyor.a.right_Up || 
            Id == _Tile.id.factory.conveyor.b.right_Up) return true;
        // Any other id makes this test false.
        return false;
    }

    /// <summary>
    /// Like the straight conveyor without the collider step: state 0 clears the cell's flags, and
    /// any other state raises movement and type flags and shows one turn sprite at the type's
    /// shared animation step.
    /// </summary>
    private void Conveyor__Turn(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   if (Tiles[X, Y, Depth].toggle.state == 0)
        {   Falses(ref mag.tile.tiles[X, Y, Depth].interacts);
            // Off turns are shown at step 0 with their current name.
            ts._Sprite_Refresh(0, 0);
        }
        else
        {   // Move
            // up_Right raises both right and up; right_Down raises right and down.
            if (Term__Conveyor__Turn__Up_Right(Id))
            {   True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.right]); 
                // The second flag for up_Right.
                True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.up   ]); 
            }
            else if (Term__Conveyor__Turn__Right_Down(Id))
            {   True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.right]); 
                // The second flag for right_Down.
                True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.down ]); 
            }
            else if (Term__Conveyor__Turn__Left_Up(Id))
            {   True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.left ]);
            }
            else if (Term__Conveyor__Turn__Down_Left(Id))
            {   True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.left ]); 
            }
            else if (Term__Conveyor__Turn__Left_Down(Id))
            {   True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.left ]); 
                // left_Down raises left and down. left_Up and down_Left raise only left.
                True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.down ]); 
            }
            else if (Term__Conveyor__Turn__Up_Left(Id))
            {   True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.left ]); 
                // up_Left raises left and up. down_Right and right_Up raise only right.
                True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.up   ]); 
            }
            else if (Term__Conveyor__Turn__Down_Right(Id))
            {   True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.right]); 
            }
            else if (Term__Conveyor__Turn__Right_Up(Id))
            {   True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.right]);
            }
            // Type
            if      (Term__Conveyor__A(Id)) True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.a]);
            else if (Term__Conveyor__B(Id)) True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.b]);
            // Sprite
            ts.                        _Set_Sprite_Name(_conveyor.sprite_Name, 0);
            // The name is reset to the conveyor base, then the A/B and Turn suffixes are added.
            if      (Term__Conveyor__A(Id)) 
            {   ts._Strings_Add(str_A, 0);
                // Type A turns use the type A counter, the same one straight type A conveyors use.
                Set(ref ts.tp.step, ts.animation.types[ts.animation._id.conveyor.a].step);
            }
            else
            {   ts._Strings_Add(str_B, 0);
                // Reached for any turn id that is not type A.
                Set(ref ts.tp.step, ts.animation.types[ts.animation._id.conveyor.b].step);
            }
            // The Turn suffix follows the type letter.
            ts._Strings_Add(str_Turn, 0);
            // Unlike straight conveyors, a turn is animated by refreshing at the shared step, not
            // by Sprite_Loop.
            ts._Sprite_Refresh(ts.tp.step, 0);
        }
    }

    // Object

    private bool Object__Color__Red     (     int Id)
    {   if (Id == _Tile.id.factory.ball.red ||
                Id == _Tile.id.factory.square.red) return true;
        // Each colour test below matches the ball and the square id of one colour, so Ball and
        // Square share them.
        return false;
    }
    private bool Object__Color__Orange_A(     int Id)
    {   if (Id == _Tile.id.factory.ball.orange_A ||
                Id == _Tile.id.factory.square.orange_A) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Orange_B(     int Id)
    {   if (Id == _Tile.id.factory.ball.orange_B ||
                Id == _Tile.id.factory.square.orange_B) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Yellow  (     int Id)
    {   if (Id == _Tile.id.factory.ball.yellow ||
                Id == _Tile.id.factory.square.yellow) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Green_A (     int Id)
    {   if (Id == _Tile.id.factory.ball.green_A ||
                Id == _Tile.id.factory.square.green_A) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Green_B (     int Id)
    {   if (Id == _Tile.id.factory.ball.green_B ||
                Id == _Tile.id.factory.square.green_B) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Blue    (     int Id)
    {   if (Id == _Tile.id.factory.ball.blue ||
                Id == _Tile.id.factory.square.blue) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Purple  (     int Id)
    {   if (Id == _Tile.id.factory.ball.purple ||
                Id == _Tile.id.factory.square.purple) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Pink    (     int Id)
    {   if (Id == _Tile.id.factory.ball.pink ||
                Id == _Tile.id.factory.square.pink) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Brown_B (     int Id)
    {   if (Id == _Tile.id.factory.ball.brown_B ||
                Id == _Tile.id.factory.square.brown_B) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__Black   (     int Id)
    {   if (Id == _Tile.id.factory.ball.black ||
                Id == _Tile.id.factory.square.black) return true;
        // Any other id makes this test false.
        return false;
    }
    private bool Object__Color__White   (     int Id)
    {   if (Id == _Tile.id.factory.ball.white||
                Id == _Tile.id.factory.square.white) return true;
        // Any other id makes this test false.
        return false;
    }

    // Ball

    public bool Term__Ball(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory.ball.red, _Tile.id.factory.ball.white)) return true;
        // Balls are the Inside_Equal span from ball.red to ball.white.
        return false;
    }

    /// <summary>
    /// Builds two ball sprites at step 0 and colours sprite 0 with a palette pair chosen by colour.
    /// This is not reached from _Set; callers invoke it directly.
    /// </summary>
    public void Ball(int Id)
    {   // 2 Sprites
        // Both sprites come from the ball base name at step 0.
        ts.Sprite_Multi(Id, 2, _ball.sprite_Name, 0);
        // Each colour picks a two-colour pair. Black uses greys and white uses a light grey with
        // white. An id that matches no colour gets no colour call.
        if      (Object__Color__Red     (Id)) ts._Sprite_Color(_Palette._red   ._3    , _Palette ._red._1, 0);
        else if (Object__Color__Orange_A(Id)) ts._Sprite_Color(_Palette._orange.a._3, _Palette._orange.a._1, 0);
        else if (Object__Color__Orange_B(Id)) ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange .b._1_5, 0);
        else if (Object__Color__Yellow  (Id)) ts._Sprite_Color(_Palette._yellow      ._3, _Palette._yellow ._0_5, 0);
        else if (Object__Color__Green_A (Id)) ts._Sprite_Color(_Palette._green .a._3, _Palette._green.a._1, 0);
        else if (Object__Color__Green_B (Id)) ts._Sprite_Color(_Palette._green .b._3, _Palette._green.b._1, 0);
        else if (Object__Color__Blue    (Id)) ts._Sprite_Color(_Palette._blue  .b._3, _Palette._blue .b._1, 0);
        else if (Object__Color__Purple  (Id)) ts._Sprite_Color(_Palette._purple.b._2_5, _Palette._purple .b._1, 0);
        else if (Object__Color__Pink    (Id)) ts._Sprite_Color(_Palette._pink  .b._2, _Palette._pink .b._0_5, 0);
        else if (Object__Color__Brown_B (Id)) ts._Sprite_Color(_Palette._brown .b._3, _Palette._brown.b._1, 0);
        else if (Object__Color__Black   (Id)) ts._Sprite_Color(_Palette._grey  ._85, _Palette._grey ._65, 0);
        else if (Object__Color__White   (Id)) ts._Sprite_Color(_Palette._grey  ._10, _Palette.white, 0);
    }

    // Square
    
    public bool Term__Square(int Id)
    {   if (Inside_Equal(Id, _Tile.id.factory.square.red, _Tile.id.factory.square.white)) return true;
        // Squares are the Inside_Equal span from square.red to square.white.
        return false;
    }

    /// <summary>
    /// Same structure as Ball, with the square base name and its own palette pairs.
    /// </summary>
    public void Square(int Id)
    {   // 2 Sprites
        // Two square sprites at step 0.
        ts.Sprite_Multi(Id, 2, _square.sprite_Name, 0);
        // The palette pairs differ from Ball's for the same colour, for example red uses shades 3
        // and 2 here but 3 and 1 for balls.
        if      (Object__Color__Red     (Id)) ts._Sprite_Color(_Palette._red   ._3, _Palette._red   ._2  , 0);
        else if (Object__Color__Orange_A(Id)) ts._Sprite_Color(_Palette._orange.a._3, _Palette._orange.a._2, 0);
        else if (Object__Color__Orange_B(Id)) ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2, 0);
        else if (Object__Color__Yellow  (Id)) ts._Sprite_Color(_Palette._yellow ._3, _Palette._yellow ._1  , 0);
        else if (Object__Color__Green_A (Id)) ts._Sprite_Color(_Palette._green .a._3, _Palette._green .a._2, 0);
        else if (Object__Color__Green_B (Id)) ts._Sprite_Color(_Palette._green .b._3, _Palette._green .b._2, 0);
        else if (Object__Color__Blue    (Id)) ts._Sprite_Color(_Palette._blue  .b._3, _Palette._blue  .b._2, 0);
        else if (Object__Color__Purple  (Id)) ts._Sprite_Color(_Palette._purple.b._2_5, _Palette._purple .b._1_5, 0);
        else if (Object__Color__Pink    (Id)) ts._Sprite_Color(_Palette._pink  .b._2, _Palette._pink  .b._1, 0);
        else if (Object__Color__Brown_B (Id)) ts._Sprite_Color(_Palette._brown .b._3, _Palette._brown .b._2, 0);
        else if (Object__Color__Black   (Id)) ts._Sprite_Color(_Palette._grey  ._85, _Palette._grey  ._75, 0);
        else if (Object__Color__White   (Id)) ts._Sprite_Color(_Palette._grey  ._20, _Palette.white, 0);
    }

    // Wheel

    public bool Term__Wheel(int Id)
    {   if (Term__Wheel__Small      (Id) ||
            Term__Wheel__Middle     (Id) ||
            Term__Wheel__Tank__Small(Id) ||
            Term__Wheel__Tank__Middle(Id))
        {   return true;
        }
        // True for any small, middle, small tank or middle tank wheel id.
        return false;
    }
    /// <summary>
    /// Matches only the small wheel id.
    /// </summary>
    public bool Term__Wheel__Small(int Id)
    {   if (Id == _Tile.id.factory.wheel.small) return true;
        // Any other id makes this test false.
        return false;
    }

    /// <summary>
    /// Names the single sprite base + Small; state 0 adds Static, and otherwise sprite 0 is rotated
    /// when the wheel counter is 2.
    /// </summary>
    private void Wheel__Small(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   // Set Strings
        // The name is built fresh from the base on every call.
        ts._Set_Sprite_Name(_wheel.sprite_Name + str_Small, 0);
        // State 0 selects the Static variant; any non-zero state keeps the plain name.
        if (Tiles[X, Y, Depth].toggle.state == 0)
        {   ts._String_Add(str_Static, 0);
            // Refreshed at step 0 here, and again after the branch.
            ts._Sprite_Refresh(0, 0);
        }
        // Set Animation
        else
        {   if (ts.animation.types[ts.animation._id.wheel].step == 2) AngleSet(ts.tp.objs[0], 270);
        }
        // Both branches end by refreshing sprite 0 at step 0, so the running small wheel's look
        // changes only through the 270-degree angle set when the wheel counter is 2.
        ts._Sprite_Refresh(0, 0);
    }

    /// <summary>
    /// Matches only the middle wheel id.
    /// </summary>
    public bool Term__Wheel__Middle(int Id)
    {   if (Id == _Tile.id.factory.wheel.middle) return true;
        // Any other id makes this test false.
        return false;
    }

    /// <summary>
    /// Sets colliders for a middle wheel and for its partner column, then shows either the Static
    /// sprite or the sprite at the shared wheel step.
    /// </summary>
    private void Wheel__Middle(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   // Colliders
        // Fills ts.tp.loop.x_Right._1 with the column used as the wheel's right-hand partner; the
        // collider writes below read it.
        ts.   Check_Same_Right_Loop(                  X,    Id);
        // The wheel's own cell is always a platform.
        mag.tile.Collider__Set(                                    X,    Y,    Depth, mag.tile._collider.platform);
        // The partner column gets a platform only if it lies inside the world's X range.
        if (mag.tile.Inside__World__X(ts.tp.loop.x_Right._1)) 
        {   mag.tile.Collider__Set(                            ts.tp.loop.x_Right._1, Y,    Depth, mag.tile._collider.platform);
        }
        // ts.Y__Bottom gives the row below the wheel to clear.
        int _Bottom = ts.Y__Bottom(      Y,                    Id);
        // The cell under the wheel is set empty, but only inside the world's Y range.
        if (mag.tile.Inside__World__Y(                         _Bottom))
        {   mag.tile.Collider__Set(X,                          _Bottom, Depth, mag.tile._collider.empty   );
        }
        // The cell under the partner column is cleared only when both its column and its row are
        // inside the world.
        if (mag.tile.Inside__World__X(ts.tp.loop.x_Right._1) && 
            mag.tile.Inside__World__Y(_Bottom))
        {   mag.tile.Collider__Set(ts.tp.loop.x_Right._1,     _Bottom, Depth, mag.tile._collider.empty   );
        }
        // Set Strings
        ts._Set_Sprite_Name(_wheel.sprite_Name + str_Middle, 0);
        // State 0 shows the Static variant at step 0.
        if (Tiles[X, Y, Depth].toggle.state == 0)
        {   ts._String_Add(str_Static, 0);
            // Static sprite at step 0.
            ts   ._Sprite_Refresh(0, 0);
        }
        // Set Animation
        else
        {   ts._Sprite_Refresh(ts.animation.types[ts.animation._id.wheel].step, 0);
        }
    }

    // Wheel Tank

    public bool Term__Wheel__Tank(int Id)
    {   if (Term__Wheel__Tank__Small (Id) || 
            Term__Wheel__Tank__Middle(Id))
        {   return true;
        }
        // True for either tank wheel size.
        return false;
    }

    /// <summary>
    /// Preview path: sets up the neighbour flags with ts.Same__Container__Slot__Horizontal, then
    /// builds the tank as running (state 1) at step 1.
    /// </summary>
    public void Wheel__Tank__Slot(int Id)
    {   ts. Same__Container__Slot__Horizontal();
        // State 1 with step 1 gives tp.step 1 and refreshes all three sprites at it.
        Wheel__Tank__Set(Id, 1, 1);
    }

    /// <summary>
    /// Builds three sprites: a left half, a right half and the wheel. Their names come from the
    /// size, the left/right joint flags in ts.tp.term and the toggle state, and their step comes
    /// from Animation_Step.
    /// </summary>
    private void Wheel__Tank__Set(int Id, int Toggle_State, int Animation_Step)
    {   // Sprites
        // Resets three sprites with an empty name; the size-specific base is applied by the next
        // call.
        ts.Tile_Reset_Multi(Id, 3, string.Empty, false);
        // Sprite Name based on Small/Middle
        if (Id == _Tile.id.factory.wheel.tank.small) ts._Sets_Sprite_Name(_wheel_Tank.sprite_Name.small, 0, 0);
        else                                         ts._Sets_Sprite_Name(_wheel_Tank.sprite_Name.middle, 0, 0);
        // The first three suffixes name the parts: sprite 0 Left, sprite 1 Right, sprite 2 Wheel.
        int _Index = 0;
        // Strings
        ts._String_Add(str_Left                , _Index);
        // Moves to the right half.
        _Index ++;
        // Sprite 1 gets the Right suffix.
        ts._String_Add(str_Right               , _Index);
        // Moves to the wheel sprite.
        _Index ++;
        // Sprite 2 gets the wheel suffix.
        ts._String_Add(_wheel_Tank.sprite_Name.wheel, _Index);
        // _Index is not read again until it is set back to 0 further down.
        _Index ++;
        // Get Sprite Shape
        // Single
        if (Term__Wheel__Tank__Set__Left_Right(false, false, str_Single, str_Single))
        {}
        // Joint
        else if (Term__Wheel__Tank__Set__Left_Right(true,  true,  str_Joint , str_Joint )) {}
        else if (Term__Wheel__Tank__Set__Left_Right(false, true,  str_Single, str_Joint )) {}
        else if (Term__Wheel__Tank__Set__Left_Right(true,  false, str_Joint , str_Single)) {}
        // Animation Step
        if      (Toggle_State == 0) One(ref ts.tp.step);
        else if (Toggle_State == 1) Set(ref ts.tp.step, Animation_Step);
        else if (Toggle_State == 2)
        {   if (Animation_Step == 1 || Animation_Step == 3) Set(ref ts.tp.step, Animation_Step);
            else if (Animation_Step == 2)                   Set(ref ts.tp.step, 4);
            else if (Animation_Step == 4)                   Set(ref ts.tp.step, 2);
        }
        // Set Sprites
        if (Toggle_State == 0)
        {   ts._String_Add(str_Static, 2);
            // State 0 has tp.step set to 1, so the two halves show step 1 and the Static wheel
            // shows step 0.
            Zero(ref _Index);
            // Left half at tp.step.
            ts._Sprite_Refresh(ts.tp.step, _Index);  _Index ++;
            // Right half at tp.step.
            ts._Sprite_Refresh(ts.tp.step, _Index);  _Index ++;
            // The static wheel sprite uses step 0.
            ts._Sprite_Refresh(      0   , _Index);  _Index ++;
        }
        else
        {   ts._Sprites_Refresh(ts.tp.step);
        }
        // All three parts are tinted white through index 0.
        ts._Sprite_Color(_Palette.white, _Palette.white, _Palette.white, 0);
    }
    /// <summary>
    /// Adds suffixes to sprites 0 and 1 only when the left and right flags equal the requested
    /// pair. The four calls in Wheel__Tank__Set cover every pair of two bools, so exactly one of
    /// them adds suffixes.
    /// </summary>
    private bool Term__Wheel__Tank__Set__Left_Right(bool Is_Left, bool Is_Right, string String_Left, string String_Right)
    {   if (ts.tp.term[ts.tp.x_Left] == Is_Left && ts.tp.term[ts.tp.x_Right] == Is_Right)
        {   int _Index = 0;
            // Suffix for the left half.
            ts._String_Add(  String_Left, _Index);
            // Moves to the right half.
            _Index ++;
            // Suffix for the right half.
            ts._String_Add(  String_Right, _Index);
            // _Index is local, so this increment has no effect after the return.
            _Index ++;
            // A match ends the else-if chain in Wheel__Tank__Set.
            return true;
        }
        // Flags did not match; nothing was added.
        return false;
    }

    /// <summary>
    /// Raises the given direction flag together with the type A conveyor flag on one cell.
    /// </summary>
    private void Wheel__Tank__Toggle(int X, int Y, int Depth, int Interact)
    {   True(ref mag.tile.tiles[X, Y, Depth].interacts[Interact            ]);
        // Tank wheels always add the type A flag, whatever their size.
        True(ref mag.tile.tiles[X, Y, Depth].interacts[_Tile.interact.conveyor.a]);
    }

    /// <summary>
    /// Matches only the small tank wheel id.
    /// </summary>
    public bool Term__Wheel__Tank__Small(int Id)
    {   if (Id == _Tile.id.factory.wheel.tank.small) return true;
        // Any other id makes this test false.
        return false;
    }

    /// <summary>
    /// The small tank reads its neighbours, builds its sprites, then writes the movement flags of
    /// its single cell.
    /// </summary>
    private void Wheel__Tank__Small(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   // Check Terms      Small        Slot Wheel
        // Fills ts.tp.term for left and right; Wheel__Tank__Set reads those flags for
        // Single/Joint, so this must come first.
        ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
        // Set Sprites
        Wheel__Tank__Set(                              Id, Tiles[X, Y, Depth].toggle.state, ts.animation.types[ts.animation._id.gear].step);
        // Uses the same toggle state as the sprites, so the picture and the movement flags agree.
        Wheel__Tank__Small__Toggle(X, Y, Depth,             Tiles[X, Y, Depth].toggle.state);
    }
    /// <summary>
    /// State 1 moves objects right and state 2 moves them left. State 0 clears the flags; higher
    /// states leave them as they are.
    /// </summary>
    private void Wheel__Tank__Small__Toggle(int X, int Y, int Depth, int Toggle_State)
    {   if      (Toggle_State == 0) Falses(ref mag.tile.tiles[X, Y, Depth].interacts);
        else if (Toggle_State == 1) Wheel__Tank__Toggle(   X, Y, Depth, _Tile.interact.conveyor.right);
        else if (Toggle_State == 2) Wheel__Tank__Toggle(   X, Y, Depth, _Tile.interact.conveyor.left );
    }

    /// <summary>
    /// Matches only the middle tank wheel id.
    /// </summary>
    public bool Term__Wheel__Tank__Middle(int Id)
    {   if (Id == _Tile.id.factory.wheel.tank.middle) return true;
        // Any other id makes this test false.
        return false;
    }

    /// <summary>
    /// The middle tank spans its own column and a partner column. It sets both as platforms,
    /// derives joint flags from the tiles two columns away, builds its sprites, and writes movement
    /// flags on both columns.
    /// </summary>
    private void Wheel__Tank__Middle(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {   // Wheel Loops
        // Writes the partner column into ts.tp.loop.x_Right._1 for the collider calls below.
        ts.Horizontal__Loop(ref      ts.tp.loop.x_Right._1, X, 1);
        // Colliders
        mag.tile.          Collider__Set(X,                 Y, Depth, mag.tile._collider.platform);
        // The partner column is written without a world-bounds check, unlike in Wheel__Middle.
        mag.tile.          Collider__Set(ts.tp.loop.x_Right._1, Y, Depth, mag.tile._collider.platform);
        // Slot Wheel
        ts.Same__Container__Slot__Horizontal();
        // Fills ts.tp.loop.x_Left._2 and x_Right._2, the columns the joint checks read.
        ts.   Horizontal__Loop__2(X);
        // A left joint is flagged when the tile at x_Left._2 has the same id; the flag is only
        // ever raised here, never cleared.
        if (Tiles[ts.tp.loop.x_Left._2, Y, Depth].id == Id) True(ref ts.tp.term[ts.tp.x_Left ]);
        // Same check on the right side, using x_Right._2.
        if (Tiles[ts.tp.loop.x_Right._2, Y, Depth].id == Id) True(ref ts.tp.term[ts.tp.x_Right]);
        // Set Sprites
        Wheel__Tank__Set(                         Id, Tiles[X, Y, Depth].toggle.state, ts.animation.types[ts.animation._id.gear].step);
        // The toggle writes flags for this column and for the partner column.
        Wheel__Tank__Middle__Toggle(      Depth, X, Y,                      Id,                 Tiles[X, Y, Depth].toggle.state);
    }
    /// <summary>
    /// Writes the same movement flags to the tank's column and its partner column.
    /// </summary>
    private void Wheel__Tank__Middle__Toggle(int Depth, int X, int Y, int Id, int Toggle_State)
    {   ts.Check_Same_Right_Loop(X, Id);
        // Recomputes ts.tp.loop.x_Right._1 from X and Id before the partner column is written.
        // State 0 clears both columns, state 1 raises right and type A on both, state 2 raises
        // left and type A on both, and higher states change nothing.
        if      (Toggle_State == 0) 
        {   Falses(ref mag.tile.tiles[X              , Y, Depth].interacts);
            // The partner column is cleared as well, so neither half keeps stale flags when the
            // tank stops.
            Falses(ref mag.tile.tiles[ts.tp.loop.x_Right._1, Y, Depth].interacts);
        }
        else if (Toggle_State == 1)
        {   Wheel__Tank__Toggle(X,              Y, Depth, _Tile.interact.conveyor.right);
            // Both columns push right, so objects on either half move the same way.
            Wheel__Tank__Toggle(ts.tp.loop.x_Right._1, Y, Depth, _Tile.interact.conveyor.right);
        }
        else if (Toggle_State == 2)
        {   Wheel__Tank__Toggle(X,              Y, Depth, _Tile.interact.conveyor.left );
            // Both columns push left for state 2.
            Wheel__Tank__Toggle(ts.tp.loop.x_Right._1, Y, Depth, _Tile.interact.conveyor.left );
        }
    }
}
