/*
 * Builds a grid of line sprites over the tile display and scales their thickness with the camera.
 * Init_Run is called repeatedly and moves through three steps held in _init.step. First it sets
 * the loading text and points the tile sprite pools at their init objects. Then it creates one
 * horizontal line per display row, then one vertical line per display column, and finally advances
 * the shared init step. Enable shows the root, and Set_Refresh_Scale thickens the lines as the
 * default camera's orthographic size grows.
 */
using UnityEngine;
using System.Collections.Generic;

public class Grid__Manager : MyBehaviour {
 public Manager mag;
 public GameObject root;
 public GameObject root_Horizontal;
 public GameObject root_Vertical;
 public GameObject prefab;
 #region Init
 public class _Init
 {
  public readonly int sprite_Per_Frame = 100;
  public readonly int progress_Per_Frame = 20;
  public readonly int object_Number = 500;
  public readonly int instantiate_Per_Frame = 100;

  public readonly float color = 1f;

  public int step;
  public int progress;
 }
 public _Init _init = new _Init();
 [System.NonSerialized] public List<GameObject> horizontal_Objs = new List<GameObject>();
 [System.NonSerialized] public List<UISprite> horizontal_Sprites = new List<UISprite>();
 [System.NonSerialized] public List<GameObject> vertical_Objs = new List<GameObject>();
 [System.NonSerialized] public List<UISprite> vertical_Sprites = new List<UISprite>();

 public void Init_Run()
 {
  // Each call runs one whole step; once step 2 finishes, _init.step is 3 and further calls do
  // nothing.
  if (_init.step == 0)
  {
   Init_Start();
  }
  else if (_init.step == 1)
  {
   Init_Instantiate_Horizontal();
  }
  else if (_init.step == 2)
  {
   Init_Instantiate_Vertical();
  }
 }
 private void Init_Start()
 {
  Language_Text(ref mag.ui.loading.text_Labels,
                           mag.init._text.grid);

  mag.tile_Sprite.tp.objs = mag.tile_Sprite.init_Objs;
  mag.tile_Sprite.tp.sprites = mag.tile_Sprite.init_Sprites;

  mag.tile_Sprite.tp.obj = mag.tile_Sprite.init_Object;
  mag.tile_Sprite.tp.label = mag.tile_Sprite.init_Label;

  Zero(ref _init.progress);

  _init.step ++;
 }
 private void Init_Instantiate_Horizontal()
 {
  for (int j = 0; j < mag.tile.display_Size.height; j ++)
  {
   // Lines are indexed by j right after Add, which holds only if the lists were empty when this
   // step started.
   horizontal_Objs.Add(Instantiate(prefab));

   horizontal_Objs[j].name = "Grid";

   Parent(horizontal_Objs[j],
                     root_Horizontal);

   ObjReset(horizontal_Objs[j]);

   // Each line is centred on half the display width, and its sprite is 1.5 times the display span,
   // so it overhangs both edges.
   PosSet(horizontal_Objs[j],
                       MyExtension.TPS(MyExtension.Half(mag.tile.display_Size.width)),
                       MyExtension.TPS(j));

   ScaleSet(horizontal_Objs[j], 1f);

   horizontal_Sprites.Add(horizontal_Objs[j].GetComponent<UISprite>());

   horizontal_Sprites[j].color = new Color(_init.color, _init.color, _init.color, __sprite.alpha);
   horizontal_Sprites[j].depth = _Sprite.depth.grid;
   horizontal_Sprites[j].width = (int)(MyExtension.TPS(mag.tile.display_Size.width) * __sprite.extend_Ratio);
   horizontal_Sprites[j].height = __sprite.width_Standard;

   // Loading progress rises by one per line but never goes past progress_Max.
   if (mag.ui.loading.progress < mag.ui.loading.progress_Max)
   {
    mag.ui.loading.progress ++;
   }
  }

  mag.ui.loading.Progress__Refresh();

  _init.step ++;
 }
 private void Init_Instantiate_Vertical()
 {
  for (int j = 0; j < mag.tile.display_Size.width; j ++)
  {
   vertical_Objs.Add(Instantiate(prefab));

   vertical_Objs[j].name = "Grid";

   Parent(vertical_Objs[j],
                     root_Vertical);

   ObjReset(vertical_Objs[j]);

   PosSet(vertical_Objs[j],
                       MyExtension.TPS(j),
                       MyExtension.TPS(MyExtension.Half(mag.tile.display_Size.height)));

   ScaleSet(vertical_Objs[j], 1f);

   // Rotated 90 degrees, so sprite width runs along the column and height stays the line's
   // thickness.
   AngleSet(vertical_Objs[j], 90f);

   vertical_Sprites.Add(vertical_Objs[j].GetComponent<UISprite>());

   vertical_Sprites[j].color = new Color(_init.color, _init.color, _init.color, __sprite.alpha);
   vertical_Sprites[j].depth = _Sprite.depth.grid;
   vertical_Sprites[j].width = (int)(MyExtension.TPS(mag.tile.display_Size.height) * __sprite.extend_Ratio);
   vertical_Sprites[j].height = __sprite.width_Standard;

   if (mag.ui.loading.progress < mag.ui.loading.progress_Max)
   {
    mag.ui.loading.progress ++;
   }
  }

  mag.ui.loading.Progress__Refresh();

  _init.step ++;
  // Advancing mag.init.step hands control to the next init stage.
  mag.init.step ++;
 }
 #endregion
 #region Set
 public class __Sprite
 {
  public class Scale
  {
   public readonly float standard = 0.1f;
   public readonly float offset_Rate = 0.75f;
  }
  public Scale scale = new Scale();

  public readonly float alpha = 0.5f;
  public readonly int width_Standard = 2;
  public readonly float extend_Ratio = 1.5f;
 }
 public __Sprite __sprite = new __Sprite();

 public void Enable()
 {
  True(root);

  Set_Refresh_Scale();
 }

 public void Set_Refresh_Scale()
 {
  // Only local Y, the line thickness, is scaled; orthographic size 1 gives 0.1, and size 3 gives
  // 0.1 × (1 + 2 × 0.75) = 0.25.
  float f_Scale = __sprite.scale.standard * (1f + (mag.camera.cameras[mag.camera._id._default].orthographicSize - 1f) * __sprite.scale.offset_Rate);

  for (int i = 0; i < horizontal_Objs.Count; i ++)
  {
   ScaleSetY(horizontal_Objs[i], f_Scale);
  }
  for (int i = 0; i < vertical_Objs.Count; i ++)
  {
   ScaleSetY(vertical_Objs[i], f_Scale);
  }
 }
 #endregion
}
