/*
 * Builds the layered sprites for home-object tiles: wall switches, standard and old clocks, day
 * and month calendars, tissue boxes, bed lamps, small stand fans and air conditioners. _Set tests
 * the tile id against the Term__ predicates in a fixed order and hands the tile to the first
 * matching renderer, which reads that tile's toggle state and, for animated objects, the current
 * step from ts.animation. The public _Slot methods draw the same objects from fixed states instead
 * of a grid tile. Renderers work through the shared ts helper, filling ts.tp.sprite_Names,
 * refreshing sprites, then colouring, placing, scaling and rotating ts.tp.objs by index. The clock
 * renderers read _clock.hour and _clock.minute, so Clock__Time__Tile or Clock__Time__Slot must run
 * before Clock__Standard__Set or Clock__Old__Set.
 */
using UnityEngine;

public class Tile_Sprite__Home__Object : MyBehaviour
{
 /// <summary>
 /// Source of the gameplay time that Clock__Time__Tile turns into hand fractions.
 /// </summary>
 public Manager mag;
 /// <summary>
 /// Sprite helper whose tp buffers (sprite_Names, sprites, objs, _color, scale_X, scale_Y) the
 /// renderers fill and then read back by slot index. Most renderers start with Tile_Reset_Multi or
 /// Sprite_Multi so the slot count matches the object; the air-conditioner renderers write slot 0
 /// directly.
 /// </summary>
 public Tile_Sprite__Manager ts;
 /// <summary>
 /// Holds only the base sprite name of the switch; Button__Switch__Set builds both switch layers
 /// from it.
 /// </summary>
 public _Button_Switch _button_Switch = new _Button_Switch();
 public class _Button_Switch
 {
  public readonly string sprite_Name = "Tile_Home_Button_Switch";
 }
 public _Clock _clock             = new _Clock();
 public _Calendar_Day _calendar_Day = new _Calendar_Day();
 public _Calendar_Month _calendar_Month = new _Calendar_Month();
 public _Tissue_Box _tissue_Box = new _Tissue_Box();
 public _Bed_Lamp _bed_Lamp = new _Bed_Lamp();
 public _Fan_Stand_Dynamic_Small _fan_Stand_Dynamic_Small = new _Fan_Stand_Dynamic_Small();
 public _Air_Condition _air_Condition = new _Air_Condition();
 /// <summary>
 /// The first predicate that matches decides the renderer, so if id ranges ever overlap, the
 /// earlier test wins. Calendar, month and tissue-box renderers take only Id and ignore the tile's
 /// toggle state. An id that matches no predicate refreshes slot 0 with arguments 0, 0.
 /// </summary>
 public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  // All predicates are pure id checks, so the chain has no side effects until a renderer is
  // chosen.
  if(Term__Button__Switch(Id))                Button__Switch(Tiles, Depth, X, Y, I, J, Id);
  else if(Term__Clock__Standard(Id))          Clock__Standard(Tiles, Depth, X, Y, I, J, Id);
  else if(Term__Clock__Old(Id))               Clock__Old(Tiles, Depth, X, Y, I, J, Id);
  else if(Term__Calendar__Day(Id))            Calendar__Day(Id);
  else if(Term__Calendar__Month(Id))          Calendar__Month(Id);
  else if(Term__Tissue_Box(Id))               Tissue_Box(Id);
  else if(Term__Bed_Lamp(Id))                 Bed_Lamp(Tiles, Depth, X, Y, I, J, Id);
  else if(Term__Fan__Stand__Dynamic__Small(Id))    Fan__Stand__Dynamic__Small(Tiles, Depth, X, Y, I, J, Id);
  else if(Term__Air_Condition__Single(Id))         Air_Condition__Single(Tiles, Depth, X, Y, I, J, Id);
  else if(Term__Air_Condition__Split(Id))          Air_Condition__Split(Tiles, Depth, X, Y, I, J, Id);
  else if(Term__Air_Condition__Outside(Id))        Air_Condition__Outside(Tiles, Depth, X, Y, I, J, Id);
  else ts._Sprite_Refresh(0, 0);
 }
 public bool Term__Button__Switch(int Id)
 {
  if(Id == _Tile.id.home._object.button_Switch) return true;
  return false;
 }
 /// <summary>
 /// Toggle state is shifted up by one to form Step. State 0 gives Step 1 and an upright switch; any
 /// other state gives a Step other than 1, so layer 1 is mirrored vertically (state 1 gives Step 2,
 /// flipped).
 /// </summary>
 void Button__Switch(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  Button__Switch__Set(Id, Tiles[X, Y, Depth].toggle.state + 1);
 }
 /// <summary>
 /// Slot previews always pass Step 1, so the switch is never flipped there.
 /// </summary>
 public void Button__Switch__Slot(int Id)
 {
  Button__Switch__Set(Id, 1);
 }
 /// <summary>
 /// Sprite_Multi creates two layers from the single base name. The vertical mirror and the white
 /// tint touch only layer 1; layer 0 keeps whatever colour Sprite_Multi gives it.
 /// </summary>
 void Button__Switch__Set(int Id, int Step = 1)
 {
  ts.Sprite_Multi(Id, 2, _button_Switch.sprite_Name, 0);
  if(Step != 1) MyBehaviour.ScaleMultiplyY(ts.tp.objs[1], -1);
  ts._Sprite_Color(_Palette.white, 1);
 }
 /// <summary>
 /// Converts the gameplay clock into fractions of a full turn: minute / 60 and (hour mod 12) / 12.
 /// For 15:30 this gives minute 0.5 and hour 3 / 12 = 0.25.
 /// </summary>
 void Clock__Time__Tile()
 {
  MyBehaviour.Set(ref _clock.minute, mag.ui.gameplay._clock.minute / 60f);
  MyBehaviour.Set(ref _clock.hour, mag.ui.gameplay._clock.hour % 12 / 12f);
 }
 /// <summary>
 /// Fixed preview time: minute 0 (minute hand at angle 0) and hour 0.25, a quarter turn for the
 /// hour hand.
 /// </summary>
 void Clock__Time__Slot()
 {
  MyBehaviour.Set(ref _clock.minute, 0);
  MyBehaviour.Set(ref _clock.hour, 0.25f);
 }
 /// <summary>
 /// Standard clocks are the union of the size-1 and size-2 id ranges. Each range test relies on the
 /// ids of one group being allocated consecutively in _Tile.id.
 /// </summary>
 public bool Term__Clock__Standard(int Id)
 {
  if(Term__Clock__Standard__Size__1(Id) || Term__Clock__Standard__Size__2(Id)) return true;
  return false;
 }
 /// <summary>
 /// Three inclusive-style range tests over circle, square and transparent size-1 ids. The circle
 /// range runs from white.red to yellow.red, so it takes in every circle size-1 id declared between
 /// them.
 /// </summary>
 bool Term__Clock__Standard__Size__1(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.clock.standard.circle.size_1.white.red, _Tile.id.home._object.clock.standard.circle.size_1.yellow.red)
  || Id.Inside_Equal(_Tile.id.home._object.clock.standard.square.size_1.white.red, _Tile.id.home._object.clock.standard.square.size_1.white.black)
  || Id.Inside_Equal(_Tile.id.home._object.clock.standard.transparent.size_1.black, _Tile.id.home._object.clock.standard.transparent.size_1.white)) return true;
  return false;
 }
 /// <summary>
 /// Size 2 has only circle and transparent ranges; no square size-2 id is tested.
 /// </summary>
 bool Term__Clock__Standard__Size__2(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.clock.standard.circle.size_2.white.red, _Tile.id.home._object.clock.standard.circle.size_2.white.black)
  || Id.Inside_Equal(_Tile.id.home._object.clock.standard.transparent.size_2.black, _Tile.id.home._object.clock.standard.transparent.size_2.white)) return true;
  return false;
 }
 /// <summary>
 /// One range from the size-1 white.red id to the size-2 white.black id, so both sizes of circle
 /// are covered by a single comparison.
 /// </summary>
 public bool Term__Clock__Standard__Circle(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.clock.standard.circle.size_1.white.red, _Tile.id.home._object.clock.standard.circle.size_2.white.black)) return true;
  return false;
 }
 /// <summary>
 /// Squares exist only in size 1, so this range is the same as the square part of
 /// Term__Clock__Standard__Size__1.
 /// </summary>
 public bool Term__Clock__Standard__Square(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.clock.standard.square.size_1.white.red, _Tile.id.home._object.clock.standard.square.size_1.white.black)) return true;
  return false;
 }
 /// <summary>
 /// Spans transparent size 1 black through transparent size 2 white, covering both sizes at once.
 /// </summary>
 bool Term__Clock__Standard__Transparent(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.clock.standard.transparent.size_1.black, _Tile.id.home._object.clock.standard.transparent.size_2.white)) return true;
  return false;
 }
 /// <summary>
 /// Selects the white board colour for white-faced circle clocks of both sizes and square clocks.
 /// Transparent ids match neither board predicate.
 /// </summary>
 public bool Term__Clock__Standard__Board__White(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.clock.standard.circle.size_1.white.red, _Tile.id.home._object.clock.standard.circle.size_1.white.black)
  || Id.Inside_Equal(_Tile.id.home._object.clock.standard.circle.size_2.white.red, _Tile.id.home._object.clock.standard.circle.size_2.white.black)
  || Id.Inside_Equal(_Tile.id.home._object.clock.standard.square.size_1.white.red, _Tile.id.home._object.clock.standard.square.size_1.white.black)) return true;
  return false;
 }
 /// <summary>
 /// The yellow board exists for a single id, circle size 1 yellow.red.
 /// </summary>
 public bool Term__Clock__Standard__Board__Yellow(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.yellow.red) return true;
  return false;
 }
 /// <summary>
 /// Each border predicate lists exact ids rather than a range, because the border colour is the
 /// last part of the id name and is spread across the circle and square groups.
 /// </summary>
 public bool Term__Clock__Standard__Border__Red(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.red
  || Id == _Tile.id.home._object.clock.standard.circle.size_1.yellow.red
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.red
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.red) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Orange_A(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.orange_A
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.orange_A
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.orange_A) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Orange_B(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.orange_B
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.orange_B
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.orange_B) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Green_A(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.green_A
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.green_A
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.green_A) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Green_B(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.green_B
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.green_B
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.green_B) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Blue(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.blue
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.blue
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.blue) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Purple(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.purple
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.purple
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.purple) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Pink(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.pink
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.pink
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.pink) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Brown_B(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.brown_B
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.brown_B
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.brown_B) return true;
  return false;
 }
 public bool Term__Clock__Standard__Border__Grey(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.grey
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.grey
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.grey) return true;
  return false;
 }
 /// <summary>
 /// Black border also covers both transparent black ids, so transparent black clocks get the dark
 /// grey border.
 /// </summary>
 public bool Term__Clock__Standard__Border__Black(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.circle.size_1.white.black
  || Id == _Tile.id.home._object.clock.standard.circle.size_2.white.black
  || Id == _Tile.id.home._object.clock.standard.square.size_1.white.black
  || Id == _Tile.id.home._object.clock.standard.transparent.size_1.black
  || Id == _Tile.id.home._object.clock.standard.transparent.size_2.black) return true;
  return false;
 }
 /// <summary>
 /// Only transparent white clocks get a white border.
 /// </summary>
 public bool Term__Clock__Standard__Border__White(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.transparent.size_1.white
  || Id == _Tile.id.home._object.clock.standard.transparent.size_2.white) return true;
  return false;
 }
 /// <summary>
 /// Same ids as Term__Clock__Standard__Border__White: transparent white clocks get white hands, and
 /// all other standard clocks get dark grey hands in Clock__Standard__Set.
 /// </summary>
 bool Term__Clock__Standard__Hand__White(int Id)
 {
  if(Id == _Tile.id.home._object.clock.standard.transparent.size_1.white
  || Id == _Tile.id.home._object.clock.standard.transparent.size_2.white) return true;
  return false;
 }
 /// <summary>
 /// Grid tiles show the live gameplay time. Tiles, X, Y and Depth are accepted for the common
 /// signature but not read here.
 /// </summary>
 void Clock__Standard(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  Clock__Time__Tile();
  Clock__Standard__Set(Id);
 }
 /// <summary>
 /// Preview variant: the same drawing with the fixed time from Clock__Time__Slot.
 /// </summary>
 public void Clock__Standard__Slot(int Id)
 {
  Clock__Time__Slot();
  Clock__Standard__Set(Id);
 }
 /// <summary>
 /// Final layout is slot 0 board, 1 border, 2 minute hand, 3 hour hand. Names are built in steps:
 /// size text, base name, hand suffixes, shape text, then Board/Border. After that the colours,
 /// transforms and hand angles are applied.
 /// </summary>
 void Clock__Standard__Set(int Id)
 {
  // The size text is written into slot 0 first only so that the next line can read it back from
  // ts.tp.sprite_Names[0] and join it to the base clock name.
  if(Term__Clock__Standard__Size__1(Id)) ts._Set_Sprite_Name(str_1x, 0);
  else if(Term__Clock__Standard__Size__2(Id)) ts._Set_Sprite_Name(str_2x, 0);
  // Creates four layers, all starting from base name plus size text. The trailing false is passed
  // as given to Tile_Reset_Multi.
  ts.Tile_Reset_Multi(Id, 4, _clock.sprite_Name.standard + ts.tp.sprite_Names[0], false);
  // Slot 2 becomes the minute hand and slot 3 the hour hand (hand_Clock). The angle lines at the
  // end depend on this order.
  ts._String_Add(_clock.sprite_Name.hand_Minute, 2);
  ts._String_Add(_clock.sprite_Name.hand_Clock,  3);
  // Circle and square add their shape text through Strings_Add with arguments 0 and 1. Transparent
  // adds it only to the border name in slot 1.
  if(Term__Clock__Standard__Circle(Id))           MyBehaviour.Strings_Add(ref ts.tp.sprite_Names, str_Circle,      0, 1);
  else if(Term__Clock__Standard__Square(Id))      MyBehaviour.Strings_Add(ref ts.tp.sprite_Names, str_Square,      0, 1);
  else if(Term__Clock__Standard__Transparent(Id)) ts._String_Add(str_Transparent, 1);
  // Board and Border are appended after the shape text, so the shape always sits between the size
  // and the part name.
  ts._String_Add(str_Board, 0);
  ts._String_Add(str_Border, 1);
  ts._Sprites_Refresh(0);
  // The board colour is staged in ts.tp._color before being applied to slot 0. For transparent ids
  // neither branch runs, so slot 0 gets whatever ts.tp._color already holds.
  if(Term__Clock__Standard__Board__White(Id))       MyBehaviour.Set(ref ts.tp._color, _Palette.white);
  else if(Term__Clock__Standard__Board__Yellow(Id)) MyBehaviour.Set(ref ts.tp._color, _Palette._yellow._3);
  ts._Sprite_Color(ts.tp._color, 0);
  // Border colour comes from the first matching colour predicate in the chain. Every standard id
  // falls into exactly one of these lists, so the order does not change the result.
  if(Term__Clock__Standard__Border__Red(Id))           MyBehaviour.Set(ref ts.tp._color, _Palette.red);
  else if(Term__Clock__Standard__Border__Orange_A(Id)) MyBehaviour.Set(ref ts.tp._color, _Palette._orange.a._3);
  else if(Term__Clock__Standard__Border__Orange_B(Id)) MyBehaviour.Set(ref ts.tp._color, _Palette._orange.b._3);
  else if(Term__Clock__Standard__Border__Green_A(Id))  MyBehaviour.Set(ref ts.tp._color, _Palette._green.a._3);
  else if(Term__Clock__Standard__Border__Green_B(Id))  MyBehaviour.Set(ref ts.tp._color, _Palette._green.b._3);
  else if(Term__Clock__Standard__Border__Blue(Id))     MyBehaviour.Set(ref ts.tp._color, _Palette._blue.b._3);
  else if(Term__Clock__Standard__Border__Purple(Id))   MyBehaviour.Set(ref ts.tp._color, _Palette._purple.b._2);
  else if(Term__Clock__Standard__Border__Pink(Id))     MyBehaviour.Set(ref ts.tp._color, _Palette._pink.b._2);
  else if(Term__Clock__Standard__Border__Brown_B(Id))  MyBehaviour.Set(ref ts.tp._color, _Palette._brown.b._2);
  else if(Term__Clock__Standard__Border__Grey(Id))     MyBehaviour.Set(ref ts.tp._color, _Palette._grey._50);
  else if(Term__Clock__Standard__Border__Black(Id))    MyBehaviour.Set(ref ts.tp._color, _Palette._grey._95);
  else if(Term__Clock__Standard__Border__White(Id))    MyBehaviour.Set(ref ts.tp._color, _Palette.white);
  ts._Sprite_Color(ts.tp._color, 1);
  // Both hands share one colour, white for transparent white clocks and dark grey otherwise.
  if(Term__Clock__Standard__Hand__White(Id)) MyBehaviour.Set(ref ts.tp._color, _Palette.white);
  else                                       MyBehaviour.Set(ref ts.tp._color, _Palette._grey._95);
  ts._Sprites_Color(ts.tp._color, 2, 0);
  // Border and both hands are placed at the tile's sprite position converted by TPS. Only the
  // border (a == 1) takes the tile's own angle; the hands get their angles after the loop.
  for(int a = 1; a <= 3; a++)
  {
   MyBehaviour.PosSet(ts.tp.objs[a],     _Tile.tiles[Id].sprite.position.x.TPS(), _Tile.tiles[Id].sprite.position.y.TPS());
   if(a == 1) MyBehaviour.AngleSet(ts.tp.objs[a], _Tile.tiles[Id].sprite.angle);
   // The scale adds ts.sprite.scale_Offset relative to the sprite's pixel size, so the enlargement
   // is the same absolute amount for any sprite size. The result is then multiplied by the tile's
   // own scale.
   MyBehaviour.Set(ref ts.tp.scale_X, 1 + ts.sprite.scale_Offset / _Tile.tiles[Id].sprite.size.width);
   MyBehaviour.Set(ref ts.tp.scale_Y, 1 + ts.sprite.scale_Offset / _Tile.tiles[Id].sprite.size.height);
   MyBehaviour.ScaleSetXY(ts.tp.objs[a], ts.tp.scale_X * _Tile.tiles[Id].sprite.scale.x, ts.tp.scale_Y * _Tile.tiles[Id].sprite.scale.y);
  }
  // Minute hand: minute * 360 degrees, passed through Opposite(). At 3:30, minute 0.5 gives 180.
  MyBehaviour.AngleSet(ts.tp.objs[2], (_clock.minute     * 360).Opposite());
  // Hour hand: hour * 360 plus minute * 30, so it creeps between hour marks (30 degrees per hour).
  // At 3:30 this is 0.25 * 360 + 0.5 * 30 = 90 + 15 = 105 before Opposite().
  MyBehaviour.AngleSet(ts.tp.objs[3], (_clock.hour * 360 + _clock.minute * 30).Opposite());
 }
 /// <summary>
 /// Old clocks are either hanging or upright; each style has three brown ids in a consecutive
 /// range.
 /// </summary>
 public bool Term__Clock__Old(int Id)
 {
  if(Term__Clock__Old__Hang(Id) || Term__Clock__Old__Upright(Id)) return true;
  return false;
 }
 bool Term__Clock__Old__Hang(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.clock.old.hang.brown_B_Light, _Tile.id.home._object.clock.old.hang.brown_A_Dark)) return true;
  return false;
 }
 bool Term__Clock__Old__Upright(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.clock.old.upright.brown_B_Light, _Tile.id.home._object.clock.old.upright.brown_A_Dark)) return true;
  return false;
 }
 /// <summary>
 /// Each colour predicate pairs the hanging and upright id of the same finish. Clock__Old__Set
 /// compares ids directly and does not call these predicates.
 /// </summary>
 public bool Term__Clock__Old__Color__Brown_B_Light(int Id)
 {
  if(Id == _Tile.id.home._object.clock.old.hang.brown_B_Light
  || Id == _Tile.id.home._object.clock.old.upright.brown_B_Light) return true;
  return false;
 }
 public bool Term__Clock__Old__Color__Brown_B_Dark(int Id)
 {
  if(Id == _Tile.id.home._object.clock.old.hang.brown_B_Dark
  || Id == _Tile.id.home._object.clock.old.upright.brown_B_Dark) return true;
  return false;
 }
 public bool Term__Clock__Old__Color__Brown_A_Dark(int Id)
 {
  if(Id == _Tile.id.home._object.clock.old.hang.brown_A_Dark
  || Id == _Tile.id.home._object.clock.old.upright.brown_A_Dark) return true;
  return false;
 }
 /// <summary>
 /// The pendulum stays on step 1 unless the tile's toggle state is exactly 1. In that case it
 /// follows the shared clock_Pendulum animation step, so all running old clocks swing in phase.
 /// </summary>
 void Clock__Old(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  Clock__Time__Tile();
  int step;
  step = 1;
  if(Tiles[X, Y, Depth].toggle.state == 1) MyBehaviour.Set(ref step, ts.animation.types[ts.animation._id.clock_Pendulum].step);
  Clock__Old__Set(Id, step);
 }
 /// <summary>
 /// Preview variant: fixed time and a resting pendulum (Step 1).
 /// </summary>
 public void Clock__Old__Slot(int Id)
 {
  Clock__Time__Slot();
  Clock__Old__Set(Id, 1);
 }
 /// <summary>
 /// Sprite layout: 0 body, 1 pendulum, 2 hour hand, 3 minute hand. This is the reverse hand order
 /// of the standard clock, and the angle lines below index accordingly: objs[2] takes the hour
 /// angle and objs[3] the minute angle.
 /// </summary>
 void Clock__Old__Set(int Id, int Step = 1)
 {
  // Hanging branch: four layers from the hang base name. Unlike the upright branch, the hands here
  // are not first moved to the tile sprite position or rescaled; they are only offset by
  // hand_Position.old.hang.
  if(Term__Clock__Old__Hang(Id))
  {
   ts.Tile_Reset_Multi(Id, 4, _clock.sprite_Name.old.hang, false);
   // a walks slots 0 to 3 in the layout order from the summary above; its final value is not used.
   int a = 0;
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[a], str_Standard);
   a++;
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[a], str_Pendulum);
   a++;
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[a], _clock.sprite_Name.hand_Clock);
   a++;
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[a], _clock.sprite_Name.hand_Minute);
   a++;
   // The finish text goes through Strings_Add with arguments 0 and 1, while the upright branch
   // appends it only to slot 0.
   if(Id == _Tile.id.home._object.clock.old.hang.brown_B_Light)       MyBehaviour.Strings_Add(ref ts.tp.sprite_Names, str_Brown + str_B + str_Light, 0, 1);
   else if(Id == _Tile.id.home._object.clock.old.hang.brown_B_Dark)   MyBehaviour.Strings_Add(ref ts.tp.sprite_Names, str_Brown + str_B + str_Dark,  0, 1);
   else if(Id == _Tile.id.home._object.clock.old.hang.brown_A_Dark)   MyBehaviour.Strings_Add(ref ts.tp.sprite_Names, str_Brown + str_A + str_Dark,  0, 1);
   // Maps pendulum steps to three frames: 1 and 4 use frame 1, 2 and 3 use frame 2, 5 and 6 use
   // frame 3. The swing runs 1,2,2,1,3,3 across a six-step cycle. A step outside 1..6 adds no
   // frame suffix.
   if(Step == 1 || Step == 4) MyBehaviour.String_Add(ref ts.tp.sprite_Names[1], str_1);
   else if(Step.Inside_Equal(2, 3)) MyBehaviour.String_Add(ref ts.tp.sprite_Names[1], str_2);
   else if(Step.Inside_Equal(5, 6)) MyBehaviour.String_Add(ref ts.tp.sprite_Names[1], str_3);
   ts._Sprites_Refresh(0);
   int hand_Size;
   // Both hand sprites are resized to half the tile pixel size, truncated to an int.
   hand_Size = ((int)_Tile.pixel_Size.Half());
   ts.tp.sprites[2].width = hand_Size;
   ts.tp.sprites[2].height = hand_Size;
   ts.tp.sprites[3].width = hand_Size;
   ts.tp.sprites[3].height = hand_Size;
   // Offsets the hands by (0, 1.5) from slot 2 onward, lifting the pivot to where the dial sits on
   // the hanging body.
   MyBehaviour.PosAdds(ts.tp.objs, _clock.hand_Position.old.hang, 2);
   // objs[2] holds the hour-hand sprite here and gets the hour angle, objs[3] the minute angle,
   // using the same formulas as the standard clock.
   MyBehaviour.AngleSet(ts.tp.objs[2], (_clock.hour * 360 + _clock.minute * 30).Opposite());
   MyBehaviour.AngleSet(ts.tp.objs[3], (_clock.minute     * 360).Opposite());
   ts._Sprites_Color(_Palette.white, 0, 1);
   ts._Sprites_Color(_Palette._grey._95, 2, 0);
  }
  else if(Term__Clock__Old__Upright(Id))
  {
   // Upright branch: same slot layout and pendulum mapping as the hanging one, but the finish text
   // goes only to the body name in slot 0.
   ts.Tile_Reset_Multi(Id, 4, _clock.sprite_Name.old.upright, false);
   int a = 0;
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[a], str_Standard);
   a++;
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[a], str_Pendulum);
   a++;
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[a], _clock.sprite_Name.hand_Clock);
   a++;
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[a], _clock.sprite_Name.hand_Minute);
   a++;
   if(Id == _Tile.id.home._object.clock.old.upright.brown_B_Light)      MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_Brown + str_B + str_Light);
   else if(Id == _Tile.id.home._object.clock.old.upright.brown_B_Dark)  MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_Brown + str_B + str_Dark);
   else if(Id == _Tile.id.home._object.clock.old.upright.brown_A_Dark)  MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_Brown + str_A + str_Dark);
   // Same step-to-frame table as the hanging clock: 1 or 4 gives frame 1, 2 or 3 frame 2, 5 or 6
   // frame 3.
   if(Step == 1 || Step == 4) MyBehaviour.String_Add(ref ts.tp.sprite_Names[1], str_1);
   else if(Step.Inside_Equal(2, 3)) MyBehaviour.String_Add(ref ts.tp.sprite_Names[1], str_2);
   else if(Step.Inside_Equal(5, 6)) MyBehaviour.String_Add(ref ts.tp.sprite_Names[1], str_3);
   ts._Sprites_Refresh(0);
   // Only the two hands are placed and scaled from the tile's sprite data, using the same
   // offset-scale formula as the standard clock. Body and pendulum keep the placement from
   // Tile_Reset_Multi.
   for(int hand_Id = 2; hand_Id <= 3; hand_Id++)
   {
    MyBehaviour.PosSet(ts.tp.objs[hand_Id], _Tile.tiles[Id].sprite.position.x.TPS(), _Tile.tiles[Id].sprite.position.y.TPS());
    MyBehaviour.Set(ref ts.tp.scale_X, 1 + ts.sprite.scale_Offset / _Tile.tiles[Id].sprite.size.width);
    MyBehaviour.Set(ref ts.tp.scale_Y, 1 + ts.sprite.scale_Offset / _Tile.tiles[Id].sprite.size.height);
    MyBehaviour.ScaleSetXY(ts.tp.objs[hand_Id], ts.tp.scale_X * _Tile.tiles[Id].sprite.scale.x, ts.tp.scale_Y * _Tile.tiles[Id].sprite.scale.y);
   }
   int hand_Size;
   hand_Size = ((int)_Tile.pixel_Size.Half());
   ts.tp.sprites[2].width = hand_Size;
   ts.tp.sprites[2].height = hand_Size;
   ts.tp.sprites[3].width = hand_Size;
   ts.tp.sprites[3].height = hand_Size;
   // The larger (0, 6) offset moves the hand pivot up to the dial of the taller upright body. It
   // is applied after PosSet, so it is relative to the tile sprite position.
   MyBehaviour.PosAdds(ts.tp.objs, _clock.hand_Position.old.upright, 2);
   // Same angle formulas as the hanging branch: slot 2 (hour hand) gets the hour angle and slot 3
   // the minute angle.
   MyBehaviour.AngleSet(ts.tp.objs[2], (_clock.hour * 360 + _clock.minute * 30).Opposite());
   MyBehaviour.AngleSet(ts.tp.objs[3], (_clock.minute     * 360).Opposite());
   ts._Sprites_Color(_Palette.white, 0, 1);
   ts._Sprites_Color(_Palette._grey._95, 2, 0);
  }
 }
 /// <summary>
 /// Per-instance clock data. hour and minute are fractions of a full turn written by
 /// Clock__Time__Tile or Clock__Time__Slot and read by both clock renderers.
 /// </summary>
 public class _Clock
 {
  public float hour;
  public float minute;
  public Sprite_Name sprite_Name = new Sprite_Name();
  public class Sprite_Name
  {
   public readonly string hand_Minute = "_Hand_Minute";
   public readonly string hand_Clock  = "_Hand_Clock";
   public readonly string standard = "Tile_Clock";
   public Old old = new Old();
   public class Old
   {
    public readonly string hang = "Tile_Clock_Old_Hang";
    public readonly string upright = "Tile_Clock_Old_Upright";
   }
  }
  /// <summary>
  /// Offsets added to the old-clock hands from slot 2 onward, one vector per old-clock style.
  /// </summary>
  public Hand_Position hand_Position = new Hand_Position();
  public class Hand_Position
  {
   public Old old = new Old();
   public class Old
   {
    public readonly Vector2 hang = new Vector2(0f, 1.5f);
    public readonly Vector2 upright = new Vector2(0f, 6f);
   }
  }
 }
 /// <summary>
 /// Day calendars form one consecutive id range from chinese_Red to black_Red.
 /// </summary>
 public bool Term__Calendar__Day(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.calendar.day.chinese_Red, _Tile.id.home._object.calendar.day.black_Red)) return true;
  return false;
 }
 /// <summary>
 /// Three layers: slot 0 is the calendar page for the variant, and slots 1 and 2 are digit sprites.
 /// The day comes from Global.calendar.day, is clamped, and is split into digits. Each digit picks
 /// a numbered sprite, and the digits are placed, sized and coloured.
 /// </summary>
 public void Calendar__Day(int Id)
 {
  // Empty base name: every slot gets its real name from the calls that follow.
  ts.Tile_Reset_Multi(Id, 3, string.Empty, false);
  if(Id == _Tile.id.home._object.calendar.day.chinese_Red)       ts._Set_Sprite_Name(_calendar_Day.sprite_Name.chinese_Red, 0);
  else if(Id == _Tile.id.home._object.calendar.day.chinese_Blue) ts._Set_Sprite_Name(_calendar_Day.sprite_Name.chinese_Blue, 0);
  else if(Id == _Tile.id.home._object.calendar.day.black_Red)    ts._Set_Sprite_Name(_calendar_Day.sprite_Name.black_Red, 0);
  // Both digit slots start from the number base name; a digit suffix is appended below.
  ts._Sets_Sprite_Name(_calendar_Day.sprite_Name.number, 1, 2);
  int day;
  // Clamped to 1..31: 0 or a negative value shows 1, and 40 shows 31.
  day = Global.calendar.day;
  if(day < 1) MyBehaviour.One(ref day);
  else if(day > 31) MyBehaviour.Set(ref day, 31);
  int id;
  id = 1;
  string day_Text;
  // The decimal text decides the layout: two characters use both digit slots, and one character
  // uses only slot 2.
  day_Text = day.ToString();
  // Two-digit day: for 24, the two extraction calls (each with length 1) take "2" into ten and "4"
  // into unit. Slot 1 gets the tens suffix and slot 2 the units suffix.
  if(day_Text.Length >= 2)
  {
   string ten;
   ten = string.Empty;
   string unit;
   unit = string.Empty;
   MyBehaviour.One(ref id);
   MyBehaviour.Term_String_Get_Length(ref ten, ref day_Text, id);
   MyBehaviour.Term_String_Get_Length(ref unit, ref day_Text, id);
   ts._String_Add(str_Underline + ten, id);
   id++;
   ts._String_Add(str_Underline + unit, id);
   MyBehaviour.One(ref id);
   // The tens digit moves 2 left and the units digit 2 right, and both move 0.5 down, centring the
   // pair on the page.
   MyBehaviour.PosAdd(ts.tp.objs[id], _calendar_Day.number.position.x.Opposite(), _calendar_Day.number.position.y);
   id++;
   MyBehaviour.PosAdd(ts.tp.objs[id], _calendar_Day.number.position.x, _calendar_Day.number.position.y);
  }
  else
  {
   // One-digit day: for 7, unit becomes "7" and only slot 2 gets a digit suffix. It moves down but
   // stays centred horizontally, and slot 1 keeps the bare number name.
   string unit;
   unit = string.Empty;
   MyBehaviour.One(ref id);
   MyBehaviour.Term_String_Get_Length(ref unit, ref day_Text, id);
   id++;
   ts._String_Add(str_Underline + unit, id);
   MyBehaviour.PosAddY(ts.tp.objs[id], _calendar_Day.number.position.y);
  }
  ts._Sprites_Refresh(0);
  // Both digit slots are forced to a 3 by 5 sprite size, whichever branch ran.
  ts._Sprites_Size(_calendar_Day.number.sprite.width, _calendar_Day.number.sprite.height, 1, 2);
  // id is reset to 1 here, so the colour calls below apply to slots 1 and 2 whichever branch ran
  // above.
  MyBehaviour.One(ref id);
  // Green is applied first as a base for every variant; the matching branch below then sets the
  // final digit colour.
  ts._Sprite_Color(_Palette._green.b._4, _Palette._green.b._4, id);
  // Digit colour depends on the page: green for chinese_Red, dark grey for chinese_Blue, white for
  // black_Red.
  if(Id == _Tile.id.home._object.calendar.day.chinese_Red)       ts._Sprite_Color(_Palette._green.b._4, _Palette._green.b._4, id);
  else if(Id == _Tile.id.home._object.calendar.day.chinese_Blue) ts._Sprite_Color(_Palette._grey._95, _Palette._grey._95, id);
  else if(Id == _Tile.id.home._object.calendar.day.black_Red)    ts._Sprite_Color(_Palette.white, _Palette.white, id);
 }
 /// <summary>
 /// Sprite names and digit layout constants for the day calendar. The position offsets and the 3x5
 /// digit size are read only by Calendar__Day.
 /// </summary>
 public class _Calendar_Day
 {
  public Sprite_Name sprite_Name = new Sprite_Name();
  public class Sprite_Name
  {
   public readonly string number       = "Tile_Calendar_Day_Number";
   public readonly string chinese_Red  = "Tile_Calendar_Day_Chinese_Red";
   public readonly string chinese_Blue = "Tile_Calendar_Day_Chinese_Blue";
   public readonly string black_Red    = "Tile_Calendar_Day_Black_Red";
  }
  public Number number = new Number();
  public class Number
  {
   public Position position = new Position();
   public class Position
   {
    public readonly float x = 2f;
    public readonly float y = -0.5f;
   }
   public Sprite sprite = new Sprite();
   public class Sprite
   {
    public readonly int width = 3;
    public readonly int height = 5;
   }
  }
 }
 /// <summary>
 /// Month calendars form one id range from blue_B to pink.
 /// </summary>
 public bool Term__Calendar__Month(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.calendar.month.blue_B, _Tile.id.home._object.calendar.month.pink)) return true;
  return false;
 }
 /// <summary>
 /// Two layers from one base name: slot 0 is tinted per variant and slot 1 is always white. An id
 /// in the range but not in the list leaves slot 0 with the colour Sprite_Multi gave it.
 /// </summary>
 public void Calendar__Month(int Id)
 {
  ts.Sprite_Multi(Id, 2, _calendar_Month.sprite_Name, 0);
  if(Id == _Tile.id.home._object.calendar.month.blue_B)     ts._Sprite_Color(_Palette._blue.b._3, 0);
  else if(Id == _Tile.id.home._object.calendar.month.red)   ts._Sprite_Color(_Palette._red._3, 0);
  else if(Id == _Tile.id.home._object.calendar.month.green_B)       ts._Sprite_Color(_Palette._green.b._3_5, 0);
  else if(Id == _Tile.id.home._object.calendar.month.pink)  ts._Sprite_Color(_Palette._pink.b._2, 0);
  ts._Sprite_Color(_Palette.white, 1);
 }
 public class _Calendar_Month
 {
  public readonly string sprite_Name = "Tile_Calendar_Month";
 }
 /// <summary>
 /// Matches one id from roll_Paper and one from hide.roll_Paper; both are exact comparisons, not a
 /// range.
 /// </summary>
 public bool Term__Roll_Paper(int Id)
 {
  if(Id == _Tile.id.home._object.roll_Paper.right || Id == _Tile.id.home._object.hide.roll_Paper.left) return true;
  return false;
 }
 /// <summary>
 /// Tissue boxes form one id range from red to white.
 /// </summary>
 public bool Term__Tissue_Box(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.tissue_Box.red, _Tile.id.home._object.tissue_Box.white)) return true;
  return false;
 }
 /// <summary>
 /// Sprite 0 stays white and sprites 1 and 2 take a two-tone pair (first and second colour) per variant.
 /// The white box inverts the usual order, with a light grey first and white second.
 /// </summary>
 public void Tissue_Box(int Id)
 {
  // Three layers share one base name and differ only by colour. a steps from slot 0 to slot 1,
  // which the two-colour call receives.
  ts.Sprite_Multi(Id, 3, _tissue_Box.sprite_Name, 0);
  int a = 0;
  ts._Sprite_Color(_Palette.white, a);
  a++;
  if(Id == _Tile.id.home._object.tissue_Box.red)          ts._Sprite_Color(_Palette._red._1_75,   _Palette._red._0_75, a);
  else if(Id == _Tile.id.home._object.tissue_Box.orange_B)   ts._Sprite_Color(_Palette._orange.b._2_25, _Palette._orange.b._1, a);
  else if(Id == _Tile.id.home._object.tissue_Box.green_A)    ts._Sprite_Color(_Palette._green.a._2_5,    _Palette._green.a._1, a);
  else if(Id == _Tile.id.home._object.tissue_Box.blue_A)     ts._Sprite_Color(_Palette._blue.a._1_75,    _Palette._blue.a._0_75, a);
  else if(Id == _Tile.id.home._object.tissue_Box.purple_B)   ts._Sprite_Color(_Palette._purple.b._1_75,  _Palette._purple.b._0_5, a);
  else if(Id == _Tile.id.home._object.tissue_Box.pink_A)     ts._Sprite_Color(_Palette._pink.a._1_5,     _Palette._pink.a._0_5, a);
  else if(Id == _Tile.id.home._object.tissue_Box.brown_B)    ts._Sprite_Color(_Palette._brown.b._2,      _Palette._brown.b._0_75, a);
  else if(Id == _Tile.id.home._object.tissue_Box.black)      ts._Sprite_Color(_Palette._grey._85,        _Palette._grey._65, a);
  else if(Id == _Tile.id.home._object.tissue_Box.white)      ts._Sprite_Color(_Palette._grey._15,        _Palette.white, a);
 }
 public class _Tissue_Box
 {
  public readonly string sprite_Name = "Tile_Tissue_Box";
 }
 /// <summary>
 /// Bed lamps come in two top colours, each with a consecutive range from brown_B to white bottoms.
 /// </summary>
 public bool Term__Bed_Lamp(int Id)
 {
  if(Term__Bed_Lamp__Top__White(Id) || Term__Bed_Lamp__Top__Yellow(Id)) return true;
  return false;
 }
 public bool Term__Bed_Lamp__Top__White(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.bed_Lamp.white.brown_B, _Tile.id.home._object.bed_Lamp.white.white)) return true;
  return false;
 }
 public bool Term__Bed_Lamp__Top__Yellow(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.bed_Lamp.yellow.brown_B, _Tile.id.home._object.bed_Lamp.yellow.white)) return true;
  return false;
 }
 /// <summary>
 /// Bottom predicates pair the white-top and yellow-top id of the same bottom colour.
 /// </summary>
 bool Term__Bed_Lamp__Bottom__Brown_B(int Id)
 {
  if(Id == _Tile.id.home._object.bed_Lamp.white.brown_B || Id == _Tile.id.home._object.bed_Lamp.yellow.brown_B) return true;
  return false;
 }
 bool Term__Bed_Lamp__Bottom__Black(int Id)
 {
  if(Id == _Tile.id.home._object.bed_Lamp.white.black || Id == _Tile.id.home._object.bed_Lamp.yellow.black) return true;
  return false;
 }
 bool Term__Bed_Lamp__Bottom__White(int Id)
 {
  if(Id == _Tile.id.home._object.bed_Lamp.white.white || Id == _Tile.id.home._object.bed_Lamp.yellow.white) return true;
  return false;
 }
 /// <summary>
 /// Turns on the tile's effect according to ts.effect.Term__Light__Tile_Effect for row Y. It then
 /// draws the lamp with the raw toggle state as Step (no +1 shift, unlike the switch).
 /// </summary>
 public void Bed_Lamp(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  MyBehaviour.Active(ref Tiles[X, Y, Depth].effect, ts.effect.Term__Light__Tile_Effect(Y));
  Bed_Lamp__Set(Id, Tiles[X, Y, Depth].toggle.state);
 }
 /// <summary>
 /// Preview variant: always passes Step 1.
 /// </summary>
 public void Bed_Lamp__Slot(int Id)
 {
  Bed_Lamp__Set(Id, 1);
 }
 /// <summary>
 /// Three layers: 0 back of the base, 1 front of the base, 2 the shade (Top). The lit or unlit look
 /// is chosen by comparing Step with off.
 /// </summary>
 public void Bed_Lamp__Set(int Id, int Step = 1)
 {
  ts.Tile_Reset_Multi(Id, 3, _bed_Lamp.sprite_Name, false);
  int Id_Sprite;
  Id_Sprite = 0;
  // Slot 0 is Bottom+Back, slot 1 Bottom+Front and slot 2 Top, each appended to the shared base
  // name.
  ts.tp.sprite_Names[Id_Sprite] = ts.tp.sprite_Names[Id_Sprite] + str_Bottom + str_Back;
  Id_Sprite++;
  ts.tp.sprite_Names[Id_Sprite] = ts.tp.sprite_Names[Id_Sprite] + str_Bottom + str_Front;
  Id_Sprite++;
  ts.tp.sprite_Names[Id_Sprite] = ts.tp.sprite_Names[Id_Sprite] + str_Top;
  Id_Sprite++;
  // The increments leave Id_Sprite at 3, so it is set back to 2 to point at the shade for the
  // naming and colouring below.
  MyBehaviour.Set(ref Id_Sprite, 2);
  // When off, the shade always uses the White sprite and gets its colour from tinting below. When
  // lit, the sprite named after the top colour is used and tinted white.
  if(Step == off) MyBehaviour.String_Add(ref ts.tp.sprite_Names[Id_Sprite], str_White);
  else if(Term__Bed_Lamp__Top__White(Id)) MyBehaviour.String_Add(ref ts.tp.sprite_Names[Id_Sprite], str_White);
  else if(Term__Bed_Lamp__Top__Yellow(Id)) MyBehaviour.String_Add(ref ts.tp.sprite_Names[Id_Sprite], str_Yellow);
  ts._Sprites_Refresh(0);
  // Each bottom colour passes an off pair then an on pair; Bed_Lamp__Set__Color__Bottom picks one
  // by Step.
  if(Term__Bed_Lamp__Bottom__Brown_B(Id)) Bed_Lamp__Set__Color__Bottom(Step, _Palette._brown.b._4, _Palette._brown.b._3, _Palette._brown.b._3, _Palette._brown.b._2);
  else if(Term__Bed_Lamp__Bottom__Black(Id)) Bed_Lamp__Set__Color__Bottom(Step, _Palette._grey._95, _Palette._grey._80, _Palette._grey._85, _Palette._grey._70);
  else if(Term__Bed_Lamp__Bottom__White(Id)) Bed_Lamp__Set__Color__Bottom(Step, _Palette._grey._40, _Palette._grey._15, _Palette._grey._30, _Palette.white);
  // Off shades are tinted to show their colour (grey 30 for white tops, yellow 3.5 for yellow
  // tops). A lit shade is tinted white so its coloured sprite shows unchanged.
  if(Step == off)
  {
   if(Term__Bed_Lamp__Top__White(Id)) ts._Sprite_Color(_Palette._grey._30, Id_Sprite);
   else if(Term__Bed_Lamp__Top__Yellow(Id)) ts._Sprite_Color(_Palette._yellow._3_5, Id_Sprite);
  }
  else ts._Sprite_Color(_Palette.white, Id_Sprite);
 }
 /// <summary>
 /// Colour_1 and Colour_2 are used when Step equals off, Colour_3 and Colour_4 otherwise. Both
 /// pairs go to slot 0 through the two-colour overload. For brown_B bottoms this is (brown 4, brown
 /// 3) when off and (brown 3, brown 2) when lit.
 /// </summary>
 void Bed_Lamp__Set__Color__Bottom(int Step, Color Color_1, Color Color_2, Color Color_3, Color Color_4)
 {
  if(Step == off) ts._Sprite_Color(Color_1, Color_2, 0);
  else            ts._Sprite_Color(Color_3, Color_4, 0);
 }
 public class _Bed_Lamp
 {
  public readonly string sprite_Name = "Tile_Bed_Lamp";
 }
 /// <summary>
 /// Small stand fans form one id range from grey to flower.
 /// </summary>
 public bool Term__Fan__Stand__Dynamic__Small(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.fan.stand_Dynamic_Small.grey, _Tile.id.home._object.fan.stand_Dynamic_Small.flower)) return true;
  return false;
 }
 /// <summary>
 /// Reads three inputs: the tile's toggle state and the current fan turn and fan blade animation
 /// steps. Every fan shares those animation steps, so all running fans stay in sync.
 /// </summary>
 void Fan__Stand__Dynamic__Small(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  int toggle_State;
  toggle_State = Tiles[X, Y, Depth].toggle.state;
  int animation_Step_Turn;
  animation_Step_Turn = ts.animation.types[ts.animation._id.fan.turn].step;
  int animation_Step_Blade;
  animation_Step_Blade = ts.animation.types[ts.animation._id.fan.blade].step;
  Fan__Stand__Dynamic__Small__Set(Id, toggle_State, animation_Step_Turn, animation_Step_Blade);
 }
 /// <summary>
 /// Preview variant: toggle state 0 with both animation steps at 1.
 /// </summary>
 public void Fan__Stand__Dynamic__Small__Slot(int Id)
 {
  Fan__Stand__Dynamic__Small__Set(Id, 0, 1, 1);
 }
 /// <summary>
 /// Two layers: slot 0 is the blade and slot 1 the body, whose name is replaced outright with the
 /// variant's full name. The toggle state picks the frames: 0 still, 1 spinning blade, 2 spinning
 /// and turning. Any other state refreshes neither sprite.
 /// </summary>
 void Fan__Stand__Dynamic__Small__Set(int Id, int Toggle_State = 0, int Animation_Step_Turn = 1, int Animation_Step_Blade = 1)
 {
  ts.Tile_Reset_Multi(Id, 2, string.Empty, false);
  ts._Set_Sprite_Name(_fan_Stand_Dynamic_Small.sprite_Name.blade, 0);
  int id;
  id = 1;
  if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.grey)             MyBehaviour.Set(ref ts.tp.sprite_Names[id], _fan_Stand_Dynamic_Small.sprite_Name.grey);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.black)       MyBehaviour.Set(ref ts.tp.sprite_Names[id], _fan_Stand_Dynamic_Small.sprite_Name.black);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.orange_B)       MyBehaviour.Set(ref ts.tp.sprite_Names[id], _fan_Stand_Dynamic_Small.sprite_Name.orange_B);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.green_A)       MyBehaviour.Set(ref ts.tp.sprite_Names[id], _fan_Stand_Dynamic_Small.sprite_Name.green_A);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.blue_A)      MyBehaviour.Set(ref ts.tp.sprite_Names[id], _fan_Stand_Dynamic_Small.sprite_Name.blue_A);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.purple_B)     MyBehaviour.Set(ref ts.tp.sprite_Names[id], _fan_Stand_Dynamic_Small.sprite_Name.purple_B);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.pink_B)        MyBehaviour.Set(ref ts.tp.sprite_Names[id], _fan_Stand_Dynamic_Small.sprite_Name.pink_B);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.flower)   MyBehaviour.Set(ref ts.tp.sprite_Names[id], _fan_Stand_Dynamic_Small.sprite_Name.flower);
  // State 0: blade suffix 1, and all layers refreshed from slot 1.
  if(Toggle_State == 0)
  {
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_1);
   ts._Sprites_Refresh(1);
  }
  else if(Toggle_State == 1)
  {
   // State 1: the blade frame follows the blade animation step and the body stays on frame 1.
   MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_1);
   MyBehaviour.Sprite_Refresh(ref ts.tp.sprites[0], ts.tp.sprite_Names[0], Animation_Step_Blade);
   MyBehaviour.Sprite_Refresh(ref ts.tp.sprites[1], ts.tp.sprite_Names[1], 1);
  }
  else if(Toggle_State == 2)
  {
   // State 2: the turn step picks both a blade angle suffix and a body frame (step). Steps 1 to 7
   // swing through frames 1,2,3,3,3,2,1 (body 1,2,3,3,3,2,1). Steps 8 to 12 repeat frames
   // 2,3,3,3,2 with the blade mirrored and body frames 4,5,5,5,4.
   int step;
   step = 0;
   // A turn step outside 1..12 leaves step at 0 and adds no blade suffix.
   if(Animation_Step_Turn == 1 || Animation_Step_Turn == 7)
   {
    MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_1);
    MyBehaviour.Set(ref step, 1);
   }
   else if(Animation_Step_Turn == 2 || Animation_Step_Turn == 6)
   {
    MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_2);
    MyBehaviour.Set(ref step, 2);
   }
   else if(Animation_Step_Turn.Inside_Equal(3, 5))
   {
    MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_3);
    MyBehaviour.Set(ref step, 3);
   }
   else if(Animation_Step_Turn == 8 || Animation_Step_Turn == 12)
   {
    MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_2);
    // The mirrored side reuses blade frames 2 and 3, flipped horizontally. The body has its own
    // frames 4 and 5 and is not flipped.
    MyBehaviour.ScaleMultiplyX(ts.tp.objs[0], -1);
    MyBehaviour.Set(ref step, 4);
   }
   else if(Animation_Step_Turn.Inside_Equal(9, 11))
   {
    MyBehaviour.String_Add(ref ts.tp.sprite_Names[0], str_3);
    MyBehaviour.ScaleMultiplyX(ts.tp.objs[0], -1);
    MyBehaviour.Set(ref step, 5);
   }
   // In state 2 the blade still spins with the blade step while the turn step only chooses which
   // angle sprite it spins on.
   MyBehaviour.Sprite_Refresh(ref ts.tp.sprites[0], ts.tp.sprite_Names[0], Animation_Step_Blade);
   MyBehaviour.Sprite_Refresh(ref ts.tp.sprites[1], ts.tp.sprite_Names[1], step);
  }
  // The blade in slot 0 is tinted per variant; the flower fan uses a green blade.
  if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.grey)             ts._Sprite_Color(_Palette._grey._50, 0);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.black)       ts._Sprite_Color(_Palette._grey._70, 0);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.orange_B)       ts._Sprite_Color(_Palette._orange.b._3, 0);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.green_A)       ts._Sprite_Color(_Palette._green.a._3, 0);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.blue_A)      ts._Sprite_Color(_Palette._blue.a._3, 0);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.purple_B)    ts._Sprite_Color(_Palette._purple.b._2, 0);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.pink_B)       ts._Sprite_Color(_Palette._pink.b._2, 0);
  else if(Id == _Tile.id.home._object.fan.stand_Dynamic_Small.flower) ts._Sprite_Color(_Palette._green.b._3, 0);
  // id is already 1, so the white tint goes to the body in slot 1 and keeps the body's variant
  // colours unchanged.
  MyBehaviour.One(ref id);
  ts._Sprite_Color(_Palette.white, id);
 }
 public class _Fan_Stand_Dynamic_Small
 {
  public Sprite_Name sprite_Name = new Sprite_Name();
  public class Sprite_Name
  {
   public readonly string blade = "Tile_Fan_Stand_Dynamic_Small_Blade";
   public readonly string grey  = "Tile_Fan_Stand_Dynamic_Small_Grey";
   public readonly string black = "Tile_Fan_Stand_Dynamic_Small_Black";
   public readonly string orange_B = "Tile_Fan_Stand_Dynamic_Small_Orange_B";
   public readonly string green_A = "Tile_Fan_Stand_Dynamic_Small_Green_A";
   public readonly string blue_A  = "Tile_Fan_Stand_Dynamic_Small_Blue_A";
   public readonly string purple_B = "Tile_Fan_Stand_Dynamic_Small_Purple_B";
   public readonly string pink_B   = "Tile_Fan_Stand_Dynamic_Small_Pink_B";
   public readonly string flower  = "Tile_Fan_Stand_Dynamic_Small_Flower";
  }
 }
 /// <summary>
 /// All air conditioners as one range from single to outside; _Set uses the three exact-id
 /// predicates below instead.
 /// </summary>
 public bool Term__Air_Condition(int Id)
 {
  if(Id.Inside_Equal(_Tile.id.home._object.air_Condition.single, _Tile.id.home._object.air_Condition.outside)) return true;
  return false;
 }
 public bool Term__Air_Condition__Single(int Id)
 {
  if(Id == _Tile.id.home._object.air_Condition.single) return true;
  return false;
 }
 public bool Term__Air_Condition__Split(int Id)
 {
  if(Id == _Tile.id.home._object.air_Condition.split) return true;
  return false;
 }
 public bool Term__Air_Condition__Outside(int Id)
 {
  if(Id == _Tile.id.home._object.air_Condition.outside) return true;
  return false;
 }
 /// <summary>
 /// Writes the name into slot 0 without resetting the tile. Toggle state plus one picks the frame:
 /// state 0 shows frame 1 and state 1 frame 2.
 /// </summary>
 void Air_Condition__Single(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  ts._Set_Sprite_Name(_air_Condition.sprite_Name.single, 0);
  ts._Sprite_Refresh(Tiles[X, Y, Depth].toggle.state + 1, 0);
 }
 /// <summary>
 /// Same frame rule as the single unit: toggle state + 1.
 /// </summary>
 void Air_Condition__Split(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  ts._Set_Sprite_Name(_air_Condition.sprite_Name.split, 0);
  ts._Sprite_Refresh(Tiles[X, Y, Depth].toggle.state + 1, 0);
 }
 /// <summary>
 /// The outdoor unit has a separate Static sprite at frame 0 when off. When on, it shows the frame
 /// given by the shared gear animation step, so all running units turn together.
 /// </summary>
 void Air_Condition__Outside(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
 {
  ts._Set_Sprite_Name(_air_Condition.sprite_Name.outside, 0);
  if(Tiles[X, Y, Depth].toggle.state == 0)
  {
   ts._String_Add(str_Static, 0);
   ts._Sprite_Refresh(0, 0);
  }
  else ts._Sprite_Refresh(ts.animation.types[ts.animation._id.gear].step, 0);
 }
 /// <summary>
 /// Sprite names for the three air-conditioner ids; each is used whole, with only a frame number or
 /// Static suffix added.
 /// </summary>
 public class _Air_Condition
 {
  public Sprite_Name sprite_Name = new Sprite_Name();
  public class Sprite_Name
  {
   public readonly string single = "Tile_Air_Condition_Single_White";
   public readonly string split = "Tile_Air_Condition_Split_White";
   public readonly string outside = "Tile_Air_Condition_Outside_White";
  }
 }
}
