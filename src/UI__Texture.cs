/*
 * Shows a texture in a popup and then returns to the screen that opened it. Init gives each
 * possible caller its own id; _Start stores the caller's id, switches the main state, turns on the
 * root, disables the currency display, and picks and sizes the texture. Close undoes these steps
 * and uses the stored id to choose the state to go back to. Init must run before _Start, or every
 * id stays 0 and Close always takes the save branch.
 */
using UnityEngine;


public class UI__Texture : MyBehaviour {     public Manager mag;
  public GameObject root;                       public UITexture texture;                       public UISprite bg__Sprite;
  public GameObject close__Root;
  // State.
  public __State __state = new __State();       public _Texture _texture = new _Texture();
  Texture2D texture2D;
  /// <summary>
  /// Id of the screen that opened the view, one of the __state fields; _Start sets it and Setup,
  /// Close and the Term checks read it.
  /// </summary>
  int state;


  /// <summary>
  /// Passes one shared counter through Order for every caller field, so each field gets its id in
  /// the order listed.
  /// </summary>
  public void Init() {                          var i = -1;
    // State.
    Order(ref i, ref __state.data.save);        Order(ref i, ref __state.data.load);
                                                Order(ref i, ref __state.data.delete);
    Order(ref i, ref __state.photo);
    Order(ref i, ref __state.world_Cloud.share.select);  Order(ref i, ref __state.world_Cloud.share.detail);
    Order(ref i, ref __state.world_Cloud.download.select);  Order(ref i, ref __state.world_Cloud.download.detail);
                                                            Order(ref i, ref __state.world_Cloud.download.data);
  }
  public void _Start(int State) {
    Set(ref state, State);
    // State.
    mag.main.State__Set(_State.menu.texture);
    // Part.
    True(root);
    mag.ui.Color__Texture();
    mag.ui.currency.Disable();                  Layout();
    // Setup.
    Setup();
    // Sound.
    mag.sound.Tap();
  }
    /// <summary>
    /// Mirrors the close button's X offset, taken from the menu's close button, by the layout
    /// direction.
    /// </summary>
    void Layout() {
      // Pos.
      PosSetX(close__Root,  mag.ui.menu._close.obj_Position_X  *  Global.layout.direction);
    }
    void Setup() {
      // Photos use the gameplay photo and the photo background. Download select and detail use the
      // screenshot at the chosen slot. Every other caller, download data included, shows the world
      // snapshot, and all non-photo callers use the menu background.
      if (Term__State__Photo()) { texture.mainTexture = mag.ui.gameplay.photo.texture2D_Standard;
        Setup_(_texture.bg.photo.color_, _texture.bg.photo.border_Offset);
      } else {
        if (Term__State__World_Cloud__Download()) {
          texture.mainTexture = mag.network.single.world_Cloud.download._select.screenshots[mag.network.single.world_Cloud.download.slot_Id].texture2Ds;
        } else {
          texture.mainTexture = mag.ui.menu.world.data_Snapshot_Texture2D;
        }
        Setup_(_texture.bg.menu.color_, _texture.bg.menu.border_Offset);
      }
    }
    /// <summary>
    /// Fits the texture inside width_Max by height_Max and keeps its aspect ratio: _x is its width
    /// when scaled to full height, _y its height when scaled to full width. For 1920x1080, _x =
    /// 1920 / 11.25 = 170, which fits, so the result is 170x96. For 2000x500, _x = 384 is wider
    /// than 190, so the result is 190 by _y = 47.
    /// </summary>
    void Setup_(Color Bg_Color, int Border_Offset) {
      // Color.
      Sprite_Color(ref bg__Sprite,  Bg_Color);
      // Size.
      var _x = (int)(texture.mainTexture.width / ((float)texture.mainTexture.height / (float)_texture.height_Max));
      var _y = (int)(texture.mainTexture.height / ((float)texture.mainTexture.width / (float)_texture.width_Max));
      if (_x <= _texture.width_Max) { texture.width = _x;  texture.height = _texture.height_Max;
      } else {                        texture.width = _texture.width_Max;  texture.height = _y;    }
        // The background sprite is the picture plus the border offset, e.g. 174x100 for the 170x96
        // case with the menu offset of 4.
        var _bg_x = texture.width + Border_Offset;
        var _bg_y = texture.height + Border_Offset;
        Sprite_Size(ref bg__Sprite,  _bg_x,  _bg_y);
    }
    /// <summary>
    /// Hides the popup, restores the menu colours and switches back by caller id; download select
    /// returns through the download manager's own method instead of a direct state change.
    /// </summary>
    public void Close() {
      // Part.
      False(root);
      mag.ui.Color__Menu();
      // Only save, load and delete callers get the currency display back, although _Start disables
      // it for every caller.
      if (Term__State__Currency()) {  mag.ui.currency.Enable(); }
      // State.
      // Save, Load, Delete.
      if (state == __state.data.save) {       mag.main.State__Set(_State.menu._world.save);
      } else if (state == __state.data.load) {     mag.main.State__Set(_State.menu._world.load);
      } else if (state == __state.data.delete) {   mag.main.State__Set(_State.menu._world.delete);
      // Photo.
      } else if (state == __state.photo) {       mag.main.State__Set(_State.menu.photo);
      // World Cloud.
      } else if (state == __state.world_Cloud.share.select) {       mag.main.State__Set(_State.network.single.world_Cloud.share.select);
      } else if (state == __state.world_Cloud.share.detail) {       mag.main.State__Set(_State.network.single.world_Cloud.share.detail);
      } else if (state == __state.world_Cloud.download.select) {       mag.network.single.world_Cloud.download.Select__From__Screenshot__Zoom();
      } else if (state == __state.world_Cloud.download.detail) {       mag.main.State__Set(_State.network.single.world_Cloud.download.detail);
      } else if (state == __state.world_Cloud.download.data) {         mag.main.State__Set(_State.network.single.world_Cloud.download.data);
      }
      // Sound.
      mag.sound.Tap();
    }
    bool Term__State__Photo() {
      if (state == __state.photo) { return true; }
      return false;
    }
    bool Term__State__World_Cloud__Download() {
      if (state == __state.world_Cloud.download.select ||
          state == __state.world_Cloud.download.detail) { return true; }
      return false;
    }
    bool Term__State__Currency() {
      if (state == __state.data.save ||
          state == __state.data.load || state == __state.data.delete) { return true; }
      return false;
    }
  #region Class.
  // State.
  public class __State {
    /// <summary>
    /// Ids of the screens that can open this view, filled in by Init.
    /// </summary>
    public Data data = new Data();
    public int photo;
    public World_Cloud world_Cloud = new World_Cloud();
    //
    public class Data {
      public int save;
      public int load;
      public int delete;
    }
    public class World_Cloud {
      public Share share = new Share();
      public Download download = new Download();
      //
      public class Share {
        public int select;
        public int detail;
      }
      public class Download {
        public int select;
        public int detail;
        public int data;
      }
    }
  } 
  /// <summary>
  /// Size limits for the texture; Setup_ reads only width_Max and height_Max.
  /// </summary>
  public class _Texture {                 public readonly int width = 128;
    public readonly int width_Standard = 128;
    public readonly int width_Max = 190;      public readonly int height_Max = 96;
    //
    public Bg bg = new Bg();
      public class Bg {
      //
      public Menu menu = new Menu();
      public Photo photo = new Photo();
        public class Menu {
          /// <summary>
          /// Padding added around the picture for the background sprite; photos get more than menu
          /// pictures.
          /// </summary>
          public readonly int border_Offset = 4;
          public readonly Color color_ = _Palette._brown.a._4;
        }
        public class Photo {
          public readonly int border_Offset = 8;
          public readonly Color color_ = _Palette.white;
        }
      }
  }
  #endregion
}
