/*
 * Maps the world tile grid onto a fixed grid of display cells centred on the player, and keeps
 * those cells' sprites, overlays and looping tile sounds in step with the player and camera. Init
 * sizes the sound and per-layer visibility arrays and forces one full pass. After that, Refresh
 * moves the player sprite and recomputes the player's tile on every call, but rebuilds cells only
 * when a refresh was requested, the player's tile changed or the camera zoom asks for it. A pass
 * clears the sprite helper lists and sound flags, fills each cell layer by layer, hides unused
 * layers, then starts or stops sounds from the collected flags. Tile_Disable_Update is a separate
 * sweep that handles two cells per call and deactivates layer objects with no tile at a matching
 * depth, keeping its cursor in _disable between calls.
 */
using UnityEngine;
using System.Collections.Generic;

public class Graphic__Manager : MyBehaviour {
 public Manager mag;
 public GameObject root;
 public class Tile
 {
  public class World
  {
   /// <summary>
   /// World tile coordinates that display cell 0 maps to; Tile_Loop adds display indices to them,
   /// wrapping X and placing Y one row lower.
   /// </summary>
   public Vector2 bottom_Left;
  }
  public World world = new World();
  public class Display
  {
   /// <summary>
   /// First display cell that is drawn. Refresh loops stop one short of top_Right, while the cursor
   /// in Tile_Disable_Update also visits the top_Right row and column.
   /// </summary>
   public Vector2 bottom_Left;
   public Vector2 top_Right;
  }
  public Display display = new Display();
  /// <summary>
  /// Extra tiles added beyond each screen edge, added to the half extent before it is negated.
  /// </summary>
  public readonly int offset = 4;
 }
 public Tile tile = new Tile();
 public class __Sound
 {
  public class _Id
  {
   public int clock_Pendulum;
   public int cooker;
   public int exhaust_Fan;
   public int fan;
   public int fire;
   public int gear;
   public int microwave;
   public int washer;

   public int number;
  }
  public _Id _id = new _Id();

  /// <summary>
  /// Per sound id, handed to animation.Check during a pass and cleared before each pass;
  /// Tile__Sound__Set plays the ids whose flag is set.
  /// </summary>
  public bool[] tile;
  /// <summary>
  /// Per sound id, whether this class last called Play rather than Stop, so each change of the tile
  /// flag turns into a single Play or Stop call.
  /// </summary>
  public bool[] active;
 }
 public __Sound __sound = new __Sound();
 /// <summary>
 /// Cursor and scratch state for Tile_Disable_Update; display_X and display_Y persist between calls
 /// so the sweep resumes where it stopped.
 /// </summary>
 public class _Disable
 {
  public readonly float time = 0.001f;
  public float timer;

  public int i;
  public int j;
  public int k;

  public int id;

  public int world_X;
  public int world_Y;
  public int display_X;
  public int display_Y;

  /// <summary>
  /// Declared depths of the non-empty tiles at the current cell, rebuilt for each cell.
  /// </summary>
  public List<int> depth = new List<int>();
 }
 public _Disable _disable = new _Disable();
 #region Init
 /// <summary>
 /// Sounds are numbered before anything reads __sound, and Refresh_Now sets is_Refresh so this
 /// first Refresh rebuilds every cell instead of only moving the player.
 /// </summary>
 public void Init()
 {
  Init__Sound();
  is_Visible = new bool[_Tile.depth.number];

  Refresh_Now();
  Refresh();
 }
 private void Init__Sound()
 {
  // Each Order call takes the shared counter, which starts at -1; after the last call it is
  // advanced once more and stored as number, which sizes both flag arrays.
  int c = -1;

  Order(ref c, ref __sound._id.clock_Pendulum);
  Order(ref c, ref __sound._id.cooker);
  Order(ref c, ref __sound._id.exhaust_Fan);
  Order(ref c, ref __sound._id.fan);
  Order(ref c, ref __sound._id.fire);
  Order(ref c, ref __sound._id.gear);
  Order(ref c, ref __sound._id.microwave);
  Order(ref c, ref __sound._id.washer);

  c ++;
  Set(ref __sound._id.number, c);

  __sound.tile = new bool[__sound._id.number];
  __sound.active = new bool[__sound._id.number];

  Falses(ref __sound.tile, 0);
  Falses(ref __sound.active, 0);
 }
 #endregion
 #region Display
 [System.NonSerialized] public bool is_Refresh = true;
 /// <summary>
 /// One flag per tile depth, reused for each cell: it is set when that layer drew a sprite, and
 /// Tile_Disable_Alpha reads it to hide the other layers.
 /// </summary>
 private bool[] is_Visible;

 public void Refresh()
 {
  Player_Display_Position_Refresh();

  mag.bg.background.Position__Refresh__X();

  // The tile is sampled before and after the update, so stepping onto another tile triggers a cell
  // rebuild and a refresh of the coordinate readout.
  Vector2 v_Tile_Prev = mag.player.phy.position.tile;
  Player_Tile_Position_Refresh();

  bool b_Update = false;

  if (v_Tile_Prev != mag.player.phy.position.tile)
  {
   True(ref b_Update);

   mag.ui.gameplay.Coord__Refresh();
  }

  if (is_Refresh || b_Update ||
      mag.camera.zoom.is_Refresh || mag.camera.Term_Is_Zoom_In() || mag.camera.zoom.is_Zoom_In_End)
  {
   // World tile under the display's bottom-left corner, with the player centred. For example,
   // player tile x 100 and display width 48 give 76.
   int i_World_Bottom_Left_X = (int)(mag.player.phy.position.tile.x - mag.tile.display_Size.width / 2);
   int i_World_Bottom_Left_Y = (int)(mag.player.phy.position.tile.y - mag.tile.display_Size.height / 2);

   tile.world.bottom_Left = new Vector2(i_World_Bottom_Left_X, i_World_Bottom_Left_Y);

   float f_Screen_Width = 1f;
   float f_Screen_Height = 1f;

   // During a non-basic zoom refresh the zoom size replaces the camera's orthographic size, so the
   // drawn range follows the zoom size rather than the current camera.
   if (mag.camera.zoom.is_Refresh && mag.camera.zoom.state != _Camera_.zoom.state.basic)
   {
    f_Screen_Width = _Screen.width * mag.camera.zoom.size;
    f_Screen_Height = _Screen.height * mag.camera.zoom.size;
   }
   else
   {
    f_Screen_Width = _Screen.width * mag.camera.cameras[mag.camera._id._default].orthographicSize;
    f_Screen_Height = _Screen.height * mag.camera.cameras[mag.camera._id._default].orthographicSize;
   }
   // Negative half-extent in tiles, plus the offset margin. For example, a 640-wide view with
   // 16-pixel tiles gives -(20 + 4) = -24.
   Vector2 v_Display_Bottom_Left = new Vector2(MyExtension.Opposite(Mathf.CeilToInt(MyExtension.Half(f_Screen_Width) / _Tile.pixel_Size) + tile.offset),
                                                      MyExtension.Opposite(Mathf.CeilToInt(MyExtension.Half(f_Screen_Height) / _Tile.pixel_Size) + tile.offset));
   Vector2 v_Display_Half_Size = new Vector2(mag.tile.display_Size.width / 2, mag.tile.display_Size.height / 2);

   // The visible range is centred in the display grid. Half width 24 and -24 give columns 0 to 48.
   tile.display.bottom_Left = v_Display_Half_Size + v_Display_Bottom_Left;
   tile.display.top_Right = v_Display_Half_Size - v_Display_Bottom_Left;

   mag.tile.standard.Refresh();

   mag.bg.background.Position__Refresh__Y();

   mag.bg.weather.Position_Refresh();

   // Helper lists and sound flags are emptied before the loop refills them, so entries from the
   // previous pass never carry over.
   mag.tile_Sprite.animation.Clear();
   Tile__Sound__Clear();
   mag.tile_Sprite.effect.Clear();
   mag.tile_Sprite.state.Clear();

   int i_Screen_Loop_Bottom_Left_X = (int)tile.display.bottom_Left.x;
   int i_Screen_Loop_Top_Right_X = (int)tile.display.top_Right.x;
   int i_Screen_Loop_Bottom_Left_Y = (int)tile.display.bottom_Left.y;
   int i_Screen_Loop_Top_Right_Y = (int)tile.display.top_Right.y;

   // While zoomed to max or zooming in, the loop covers the whole display grid, so cells outside
   // the visible range are reached by the branches below.
   if (mag.camera.Term_Is_Zoom_Max() || mag.camera.Term_Is_Zoom_In() || mag.camera.zoom.is_Zoom_In_End)
   {
    Zero(ref i_Screen_Loop_Bottom_Left_X);
    Set(ref i_Screen_Loop_Top_Right_X, mag.tile.display_Size.width);
    Zero(ref i_Screen_Loop_Bottom_Left_Y);
    Set(ref i_Screen_Loop_Top_Right_Y, mag.tile.display_Size.height);
   }

   for (int i_I = i_Screen_Loop_Bottom_Left_X; i_I < i_Screen_Loop_Top_Right_X; i_I ++)
   {
    for (int i_J = i_Screen_Loop_Bottom_Left_Y; i_J < i_Screen_Loop_Top_Right_Y; i_J ++)
    {
     // Visibility flags are reset for each cell so one cell's layers never leak into the next.
     Falses(ref is_Visible, 0);

     int i_X = 0;
     int i_Y = 0;

     Tile_Loop(ref i_X, ref i_Y,
                             i_I, i_J,
                             (int)tile.world.bottom_Left.x, (int)tile.world.bottom_Left.y);

     // Only cells inside the visible range are drawn. The full-grid loop during zoom reaches the
     // others, which are deactivated while zooming in, or faded out when no zoom is active.
     if (i_I >= (int)tile.display.bottom_Left.x && i_I < (int)tile.display.top_Right.x &&
         i_J >= (int)tile.display.bottom_Left.y && i_J < (int)tile.display.top_Right.y)
     {
      // Rows outside the world have no tile data, so those cells can show only cant_Add sprites.
      if (mag.tile.Inside__World__Y(i_Y))
      {
       for (int i_Depth = 0; i_Depth < _Tile.depth.number; i_Depth ++)
       {
        int i_Id = mag.tile.tiles[i_X, i_Y, i_Depth].id;

        if (i_Id != _Tile.id.empty)
        {
         mag.tile_Sprite._Set(mag.tile.tiles, i_Depth,
                                              i_X, i_Y,
                                              i_I, i_J,
                                              false);
         mag.tile_Sprite.animation.Check(mag.tile.tiles, i_Id,
                                                         i_X, i_Y,
                                                         i_I, i_J,
                                                         ref __sound.tile);
         mag.tile_Sprite.effect.Check(mag.tile.tiles, i_Id,
                                                      i_X, i_Y);
         mag.tile_Sprite.state.Check(mag.tile.tiles, i_Depth,
                                                     i_X, i_Y,
                                                     i_I, i_J);
         True(ref is_Visible[i_Depth]);
        }
        else
        {
         // An empty layer can still show a cant_Add sprite stored for this position.
         Tile_Cant_Add(i_X, i_Y, i_I, i_J, i_Depth, ref is_Visible);
        }
       }
       Tile_Disable_Alpha(i_X, i_Y, i_I, i_J, is_Visible);
      }
      else
      {
       for (int i_Depth = 0; i_Depth < _Tile.depth.number; i_Depth ++)
       {
        Tile_Cant_Add(i_X, i_Y, i_I, i_J, i_Depth, ref is_Visible);
       }
       Tile_Disable_Alpha(i_X, i_Y, i_I, i_J, is_Visible);
      }

      Tile_Toggle_Mode(i_X, i_Y, i_I, i_J);
     }
     else if (mag.camera.Term_Is_Zoom_In() || mag.camera.zoom.is_Zoom_In_End)
     {
      False(mag.tile.objs[i_I, i_J]);
     }
     else if (!mag.camera.zoom.is_Active)
     {
      Tile_Disable_Alpha(i_X, i_Y, i_I, i_J, is_Visible);
     }
    }
   }

   // Flags are cleared only after a pass, so a request raised before this call is consumed by it.
   False(ref mag.camera.zoom.is_Refresh);
   False(ref mag.camera.zoom.is_Zoom_In_End);
   False(ref is_Refresh);

   // Sounds and effects are updated after the loop because the pass has just rebuilt the flags
   // they read.
   Tile__Sound__Set();
   mag.tile_Sprite.effect._Set();
  }
 }

 public void Refresh_Now()
 {
  True(ref is_Refresh);
 }

 private void Player_Display_Position_Refresh()
 {
  // The player root is placed at the remainder of its world position within one tile, because
  // whole tiles are handled by shifting the cell grid; for example, x 100 with 16-pixel tiles
  // gives 4.
  PosSet(mag.player.root,
                     mag.player.phy.position.world.x % _Tile.pixel_Size,
                     mag.player.phy.position.world.y % _Tile.pixel_Size);
 }
 public void Player_Tile_Position_Refresh()
 {
  // Division truncates toward zero, and only X goes through Loop with the world width, while Y is
  // left as it is; for example, x 1000 with 16-pixel tiles gives tile 62.
  int i_X = (int)(mag.player.phy.position.world.x / _Tile.pixel_Size);
  int i_Y = (int)(mag.player.phy.position.world.y / _Tile.pixel_Size);

  Loop(ref i_X, mag.tile.world_Size.width);

  Set(ref mag.player.phy.position.tile, new Vector2(i_X, i_Y));
 }

 private void Tile__Sound__Clear()
 {
  Falses(ref __sound.tile, 0);
 }
 /// <summary>
 /// Runs after a pass; each id is paired with its own sound effect, and fire uses the fire_Burn
 /// sound.
 /// </summary>
 public void Tile__Sound__Set()
 {
  Tile__Sound__Set_(__sound._id.clock_Pendulum, _Sound._id.se.clock_Pendulum);
  Tile__Sound__Set_(__sound._id.cooker, _Sound._id.se.cooker);
  Tile__Sound__Set_(__sound._id.exhaust_Fan, _Sound._id.se.exhaust_Fan);
  Tile__Sound__Set_(__sound._id.fan, _Sound._id.se.fan);
  Tile__Sound__Set_(__sound._id.fire, _Sound._id.se.fire_Burn);
  Tile__Sound__Set_(__sound._id.gear, _Sound._id.se.gear);
  Tile__Sound__Set_(__sound._id.microwave, _Sound._id.se.microwave);
  Tile__Sound__Set_(__sound._id.washer, _Sound._id.se.washer);
 }
 private void Tile__Sound__Set_(int Id, int Sound_Id)
 {
  // Enable is tested first and both tests change active, so each call makes at most one
  // transition: Play when a flagged id appears with instrument sound allowed, Stop when it leaves
  // or instrument sound is turned off. Repeated passes with no change make no call.
  if (Term__Tile__Sound__Set__Enable(Id))
  {
   mag.sound.Play(Sound_Id);
  }
  else if (Term__Tile__Sound__Set__Disable(Id))
  {
   mag.sound.Stop(Sound_Id);
  }
 }
 private bool Term__Tile__Sound__Set__Enable(int Id)
 {
  if (__sound.tile[Id] && !__sound.active[Id] && mag.ui.gameplay.Term__Instrument__Sound())
  {
   True(ref __sound.active[Id]);
   return true;
  }

  return false;
 }
 private bool Term__Tile__Sound__Set__Disable(int Id)
 {
  if (__sound.tile[Id])
  {
   if (__sound.active[Id] && !mag.ui.gameplay.Term__Instrument__Sound())
   {
    False(ref __sound.active[Id]);
    return true;
   }
  }
  else if (__sound.active[Id])
  {
   False(ref __sound.active[Id]);
   return true;
  }

  return false;
 }

 public void Tile_Loop(ref int X, ref int Y,
                                      int I, int J,
                                      int Bottom_Left_X, int Bottom_Left_Y)
 {
  // X is wrapped through X__Loop, while Y gets no wrap and sits one row lower; for example, I 10
  // and J 5 with bottom-left (76, 30) give X__Loop(86) and Y 34.
  X = mag.tile.X__Loop(I + Bottom_Left_X);
  Y = J + Bottom_Left_Y - 1;
 }
 public void Tile_Cant_Add(int X, int Y, int I, int J, int Depth, ref bool[] Is_Visible)
 {
  int i_Same = 0;

  // On a match, the stored sprite is drawn into display cell I, J and that layer is marked
  // visible; with no match nothing changes.
  if (mag.tile_Sprite.cant_Add.Check_Same(ref i_Same, X, Y, Depth))
  {
   mag.tile_Sprite.cant_Add.Sprite_Set(i_Same,
                                                       Depth,
                                                       I, J);

   int i_Id = mag.tile_Sprite.cant_Add.tiles[i_Same].id;
   True(ref Is_Visible[Depth]);
  }
 }
 public void Tile_Disable_Alpha(int X, int Y, int I, int J, bool[] Is_Visible)
 {
  // Every layer not marked visible gets alpha 0, and on the text layer the label fades too. A
  // visible text layer keeps only the part its tile type uses: plain tiles hide the label and
  // string tiles hide the sprite.
  if (mag.tile.Inside__Display(I, J))
  {
   for (int i = 0; i < Is_Visible.Length; i ++)
   {
    if (!Is_Visible[i])
    {
     Sprites_Alpha(ref mag.tile.clss[I, J].sprites[i], 0f);

     if (i == _Tile.depth.text)
     {
      Label_Alpha(ref mag.tile.clss[I, J].string_Label, 0f);
     }
    }
    else if (i == _Tile.depth.text)
    {
     int i_Id = mag.tile.tiles[X, Y, i].id;
     int i_Type = _Tile.tiles[i_Id].type;

     if (i_Type == _Tile.type.tile)
     {
      Label_Alpha(ref mag.tile.clss[I, J].string_Label, 0f);
     }
     else if (i_Type == _Tile.type._string)
     {
      Sprites_Alpha(ref mag.tile.clss[I, J].sprites[i], 0f);
     }
    }
   }
  }
 }
 private void Tile_Toggle_Mode(int X, int Y, int I, int J)
 {
  if (mag.tile.Inside__Display(I, J))
  {
   int i_Width = 0;
   int i_Height = 0;

   if (Term_Tile_Toggle_Check(ref i_Width, ref i_Height, X, Y))
   {
    True(mag.tile.clss[I, J].color_Obj);

    // The overlay is offset by half its width and minus half its height. Its scale adds
    // scale_Offset divided by the tile count, so the extra margin shrinks as the footprint grows.
    int i_Mode_Width = MyExtension.TPS(i_Width);
    int i_Mode_Height = MyExtension.TPS(i_Height);

    PosSet(mag.tile.clss[I, J].color_Obj,
                        MyExtension.Half(i_Mode_Width),
                        MyExtension.Opposite(MyExtension.Half(i_Mode_Height)));

    mag.tile.clss[I, J].color_Sprite.width = i_Mode_Width;
    mag.tile.clss[I, J].color_Sprite.height = i_Mode_Height;

    float f_Scale_X = 1f + mag.tile_Sprite.sprite.scale_Offset / i_Width;
    float f_Scale_Y = 1f + mag.tile_Sprite.sprite.scale_Offset / i_Height;

    ScaleSetXY(mag.tile.clss[I, J].color_Obj,
                         f_Scale_X, f_Scale_Y);

    Sprite_Color(ref mag.tile.clss[I, J].color_Sprite,
                                mag.ui.gameplay.toggle_Mode.tile_Color);
   }
   else
   {
    False(mag.tile.clss[I, J].color_Obj);
   }
  }
 }
 private bool Term_Tile_Toggle_Check(ref int Width, ref int Height, int X, int Y)
 {
  if (mag.main.Term__State(_State.gameplay.toggle) && mag.tile.Inside__World__Y(Y))
  {
   if (Term_Tile_Toggle_Set(ref Width, ref Height, X, Y))
   {
    return true;
   }
  }

  return false;
 }
 private bool Term_Tile_Toggle_Set(ref int Width, ref int Height, int X, int Y)
 {
  bool b_Term = false;

  int i_Width = 0;
  int i_Height = 0;

  // Only layers below _Tile.depth.collider are checked. Width and height are separate maxima, so
  // they can come from different tiles; with no toggle tile both stay 0 and false is returned.
  for (int i = 0; i < _Tile.depth.collider; i ++)
  {
   int i_Id = mag.tile.tiles[X, Y, i].id;

   if (_Tile.tiles[i_Id].toggle.editor)
   {
    True(ref b_Term);

    if (i_Width < _Tile.tiles[i_Id].size.width)
    {
     Set(ref i_Width, _Tile.tiles[i_Id].size.width);
    }
    if (i_Height < _Tile.tiles[i_Id].size.height)
    {
     Set(ref i_Height, _Tile.tiles[i_Id].size.height);
    }
   }
  }

  Set(ref Width, i_Width);
  Set(ref Height, i_Height);

  return b_Term;
 }

 public void Tile_Disable_Update()
 {
  // Two display cells are handled per call, then the cursor is left on the next cell.
  for (int i = 0; i < 2; i ++)
  {
   if (mag.tile.Inside__Display(_disable.display_X, _disable.display_Y))
   {
    mag.converter.Position__Tile_Display__To__Tile_World(ref _disable.world_X, ref _disable.world_Y,
                                                                          _disable.display_X, _disable.display_Y);

    _disable.depth.Clear();

    // Outside the world rows the list stays empty, so every layer of the cell is deactivated.
    if (mag.tile.Inside__World__Y(_disable.world_Y))
    {
     for (_disable.i = 0; _disable.i < _Tile.depth.number; _disable.i ++)
     {
      _disable.id = mag.tile.tiles[_disable.world_X, _disable.world_Y, _disable.i].id;

      if (_disable.id != _Tile.id.empty)
      {
       // The tile's declared depth is stored, not the layer index it sits in, so the kept layer is
       // the one the tile declares.
       _disable.depth.Add(_Tile.tiles[_disable.id].depth);
      }
     }
    }

    for (_disable.i = 0; _disable.i < _Tile.depth.number; _disable.i ++)
    {
     if (Tile_Disable_Check_Sprite_Depth(_disable.i))
     {
      Falses(mag.tile.clss[_disable.display_X, _disable.display_Y].objs[_disable.i], 0, 0);

      if (_disable.i == _Tile.depth.text)
      {
       False(mag.tile.clss[_disable.display_X, _disable.display_Y].string_Obj);
      }
     }
    }
   }

   _disable.display_X ++;
   // The cursor wraps only after passing top_Right, so that column and row are visited too; with a
   // range of 0 to 48 a row has 49 stops.
   if (_disable.display_X > tile.display.top_Right.x)
   {
    _disable.display_X = (int)tile.display.bottom_Left.x;
    _disable.display_Y ++;

    if (_disable.display_Y > tile.display.top_Right.y)
    {
     _disable.display_Y = (int)tile.display.bottom_Left.y;
    }
   }
  }
 }
 private bool Tile_Disable_Check_Sprite_Depth(int Sprite_Depth)
 {
  // Returns true when no collected depth equals Sprite_Depth, including when the list is empty.
  if (_disable.depth.Count > 0)
  {
   for (int i = 0; i < _disable.depth.Count; i ++)
   {
    if (_disable.depth[i] == Sprite_Depth)
    {
     return false;
    }
   }
  }

  return true;
 }
 #endregion
}
