/*
 * Holds the shared, static tile catalog: the shape of each tile's definition, its collision
 * settings, its slot categories and its id registry, plus two helpers that check an id against a
 * slot category. Every field that holds this data is static, so all instances of the component
 * read and write one shared copy. Tiles describes one tile kind: price, sprite, slot display,
 * toggle behaviour, size, collision flags, breaking and debris. The arrays altas, tiles and
 * slot_Types have no initializer here, so they must be filled before Term_Slot_Type_Menu or
 * Term_Slot_Type_All index into slot_Types.
 */
using UnityEngine;
using System.Collections.Generic;//Listを使う

public partial class _Tile : MonoBehaviour
{
    //アルタス(アルタセス)
    public static NGUIAtlas[] altas;
    //タイルの種類
    public static Tiles[] tiles;
    //スロットの種類
    public static Slot_Types[] slot_Types;
    //コリジョン
    public static Collider collider = new Collider();
    /// <summary>
    /// One tile kind's definition. Every nested object is created with the Tiles instance, so a
    /// loader can set deep fields such as toggle.state.max without null checks. Defaults are unlock
    /// true, size 1 by 1, empty strings, and zero or false everywhere else.
    /// </summary>
    public class Tiles
    {
        //オブジェクト名
        public string data_Name = string.Empty;
        //値段
        public int price;
        //解除するか？
        public bool unlock = true;
        //拡張するか？
        public Expand expand = new Expand();
        /// <summary>
        /// All three fields start at false or 0, so expansion is off until enable is set.
        /// </summary>
        public class Expand { public bool enable; public int end; public int icon; }
        //アルタスのタイプ
        public int altas;
        //画像名
        public string sprite_Name = string.Empty;
        //スロット
        public Slot slot = new Slot();
        /// <summary>
        /// scale is a float that defaults to 0, not 1, so a slot whose scale is never set has zero
        /// scale.
        /// </summary>
        public class Slot { public bool hide; public float scale; public Position position = new Position(); public class Position { public float x; public float y; } }
        //スロットに触れたら
        public Toggle toggle = new Toggle();
        /// <summary>
        /// Groups what happens when the slot is touched. Each nested object is built with the
        /// Toggle, and every bool in it starts false.
        /// </summary>
        public class Toggle
        {
            //データを保存するか？
            public bool save;

            public State state = new State();
            /// <summary>
            /// init and max both default to 0.
            /// </summary>
            public class State { public int init; public int max; }
            public Action action = new Action();
            /// <summary>
            /// Both flags start false.
            /// </summary>
            public class Action { public bool start; public bool end; }
            public Hit hit = new Hit();
            /// <summary>
            /// slash starts false.
            /// </summary>
            public class Hit { public bool slash; }
            //エディターを起動するか？
            public bool editor;
            // 送信タイプ
            public int send_Type;
            public Receive receive = new Receive();
            /// <summary>
            /// Each of the five flags starts false, so a new Tiles reacts to none of them until a
            /// loader sets it.
            /// </summary>
            public class Receive { public bool _switch; public bool on; public bool off; public bool add; public bool subtract; }
        }
        // 見た目
        public Size size = new Size();//サイズ
        /// <summary>
        /// Defaults to 1 by 1, unlike Sprite.Size below, whose fields start at 0.
        /// </summary>
        public class Size { public int width = 1; public int height = 1; }
        // タイプ
        public int type;
        public int depth;
        // 光度
        public int light_Level;
        //アクション触れたら呼ぶかを切り替える
        public bool action_Interact;
        //スプライト
        public Sprite sprite = new Sprite();
        /// <summary>
        /// This nested Size has no initializers, so width and height start at 0. color is a
        /// UnityEngine.Color struct, so unless it is set it is (0,0,0,0).
        /// </summary>
        public class Sprite { public int angle; public Position position = new Position(); public class Position { public float x; public float y; } public Size size = new Size(); public class Size { public int width; public int height; } public Scale scale = new Scale(); public class Scale { public float x; public float y; } /* 色 */ public Color color; public int type; }
        //侵入
        public bool[] interacts;
        /// <summary>
        /// Also null until assigned, with no length fixed here.
        /// </summary>
        public bool[] colliders;

        public _Break _break = new _Break();
        /// <summary>
        /// types is null until assigned, even though _break itself is pre-built.
        /// </summary>
        public class _Break { public bool is_Break; public bool[] types; }
        //デブリ 
        public Debris debris = new Debris();
        /// <summary>
        /// colors starts as an empty list, and quantity starts at 0.
        /// </summary>
        public class Debris { public int quantity; public List<Color> colors = new List<Color>(); }
    }
    /// <summary>
    /// Collision settings for a slot. One shared static instance lives in the collider field, so a
    /// change made through it is seen by every reader.
    /// </summary>
    public class Collider
    {
        // 命名規則 (方向)_(形)_('何を貫通するか')_(細かな設定) (残り)
        // 命名規則　border(X軸を長スプライト) slope(傾斜) slide(端っこ) (方向)_(残り)
        // スロットに入ってるコリジョンの番号
        public int number;
        public Border border = new Border();
        /// <summary>
        /// Four independent edges, each with its own enable, through and chain ints.
        /// </summary>
        public class Border { public Collider__Border top = new Collider__Border(); public Collider__Border bottom = new Collider__Border(); public Collider__Border left = new Collider__Border(); public Collider__Border right = new Collider__Border(); }
        public Slope slope = new Slope();
        /// <summary>
        /// Separate settings for left-facing and right-facing slopes.
        /// </summary>
        public class Slope { public Collider__Slope left = new Collider__Slope(); public Collider__Slope right = new Collider__Slope(); }
        public Slide slide = new Slide();
        /// <summary>
        /// _1 and _2 each expand through inside/outside, then bottom/top, then left/right. That
        /// gives 2 × 2 × 2 = 8 Collider__Slide leaves per entry, or 16 for the whole Slide.
        /// </summary>
        public class Slide { public Collider__Slide___ _1 = new Collider__Slide___(); public Collider__Slide___ _2 = new Collider__Slide___(); }
    }
    /// <summary>
    /// Ints rather than bools, so values other than 0 and 1 can be stored. All default to 0.
    /// </summary>
    public class Collider__Border { public int enable; public int through; public int chain; }
    public class Collider__Slope { public int enable; public int through; public int smooth; }
    public class Collider__Slide { public int enable; public int through; }
    /// <summary>
    /// Innermost split of the slide tree into left and right leaves.
    /// </summary>
    public class Collider__Slide_ { public Collider__Slide left = new Collider__Slide(); public Collider__Slide right = new Collider__Slide(); }
    /// <summary>
    /// Middle split into bottom and top.
    /// </summary>
    public class Collider__Slide__ { public Collider__Slide_ bottom = new Collider__Slide_(); public Collider__Slide_ top = new Collider__Slide_(); }
    /// <summary>
    /// Outer split into inside and outside. These three wrappers only nest the Collider__Slide
    /// leaf.
    /// </summary>
    public class Collider__Slide___ { public Collider__Slide__ inside = new Collider__Slide__(); public Collider__Slide__ outside = new Collider__Slide__(); }
    /// <summary>
    /// Single shared Slot_Type instance. All its ints start at 0 until assigned.
    /// </summary>
    public static Slot_Type slot_Type = new Slot_Type();
    /// <summary>
    /// One int per category, some grouped into nested classes such as Nature, Home, Shop, Japanese,
    /// _Color and Text. All default to 0.
    /// </summary>
    public class Slot_Type
    {
        public Nature nature = new Nature();
        public class Nature { public int element; public int _object; public int animal; }
        public int village;
        public int park;
        public int street;
        public int vehicle;
        public Home home = new Home();
        public class Home { public int frame; public int wallpaper; public int door; public int window; public int curtain; public int _object; public int kitchen; public int toilet; public int entrance; public int garden; public int other; public Furniture furniture = new Furniture(); public class Furniture { public int a; public int b; } }
        public Shop shop = new Shop();
        public class Shop { public int toy; public int table_Game; }
        public int school;
        public int restaurant;
        public int food;
        public int drink;
        public int office;
        public int workshop;
        public int factory;
        public int stage;
        public Japanese japanese = new Japanese();
        public class Japanese { public int frame; public int _object; }
        public int candy_Land;
        public int fantasy;
        public int digital;
        public int other;
        public int tourist_Train;
        public int special;
        public int block;
        public _Color _color = new _Color();
        public class _Color { public int square; public int polygon; }
        public Text text = new Text();
        public class Text { public int number; public int english; public int japanese; public int _string; }
        public int number;
    }
    /// <summary>
    /// One slot category. Term_Slot_Type_Menu bounds an id by slot.start and slot.end, while
    /// Term_Slot_Type_All bounds it by slot.start and all.
    /// </summary>
    public class Slot_Types
    {
        public Slot slot = new Slot();
        /// <summary>
        /// start and end default to 0, and the id list starts empty.
        /// </summary>
        public class Slot { public int start; public int end; public List<int> id = new List<int>(); }
        public int icon;
        public int all;
        public int number;
    }
    /// <summary>
    /// Single shared id registry, created with all its nested groups built and all their ints at 0.
    /// </summary>
    public static Id id = new Id();
    public partial class Id
    {
        public int empty;
        /// <summary>
        /// Plain int alongside empty, and it also defaults to 0.
        /// </summary>
        public int number;
        public Nature nature = new Nature();
        public Village village = new Village();
        public Home home = new Home();
        public Park park = new Park();
        public Street street = new Street();
        public Vehicle vehicle = new Vehicle();
        public School school = new School();
        public Restaurant restaurant = new Restaurant();
        public Food food = new Food();
        public Drink drink = new Drink();
        public Shop shop = new Shop();
        public Office office = new Office();
        public Workshop workshop = new Workshop();
        public Factory factory = new Factory();
        public Stage stage = new Stage();
        public Japanese japanese = new Japanese();
        public Candy_Land candy_Land = new Candy_Land();
        public Fantasy fantasy = new Fantasy();
        public Digital digital = new Digital();
        public Other other = new Other();
        public Tourist_Train tourist_Train = new Tourist_Train();
        public Special special = new Special();
        public Block block = new Block();
        public m_Color color = new m_Color();
        public Text text = new Text();
        public partial class Nature
        {
            /// <summary>
            /// Ground, plant, water and fire ids. Each nested group is created with Element.
            /// </summary>
            public Element element = new Element();
            public class Element
            {
                public int lava; public int cloud; public int moon;
                public Land land = new Land();
                public class Land
                {
                    /// <summary>
                    /// Flat ground per material. Grass is split into light and dark variants.
                    /// </summary>
                    public Plane plane = new Plane();
                    public class Plane { public int stone; public int desert; public int snow; public int volcano; public Grass grass = new Grass(); public class Grass { public int light; public int dark; } }
                    public Slope slope = new Slope();
                    /// <summary>
                    /// Each material, including light and dark grass, gets a Slope_ holding stair
                    /// and slope Left_Right pairs.
                    /// </summary>
                    public class Slope { public Grass grass = new Grass(); public class Grass { public Slope_ light = new Slope_(); public Slope_ dark = new Slope_(); } public Slope_ stone = new Slope_(); public Slope_ desert = new Slope_(); public Slope_ snow = new Slope_(); public Slope_ volcano = new Slope_(); }
                    public class Slope_ { public Left_Right stair = new Left_Right(); public Left_Right slope = new Left_Right(); }
                    public Slide slide = new Slide();
                    /// <summary>
                    /// Each material maps to a Slide_ tree.
                    /// </summary>
                    public class Slide { public Grass grass = new Grass(); public class Grass { public Slide_ light = new Slide_(); public Slide_ dark = new Slide_(); } public Slide_ stone = new Slide_(); public Slide_ desert = new Slide_(); public Slide_ snow = new Slide_(); public Slide_ volcano = new Slide_(); }
                    public class Slide_ { public Slide__ _1 = new Slide__(); public Slide__ _2 = new Slide__(); }
                    public class Slide__ { public Slide___ inside = new Slide___(); public Slide___ outside = new Slide___(); }
                    /// <summary>
                    /// The tree goes _1/_2, then inside/outside, then bottom/top, ending in
                    /// Left_Right. That is 2 × 2 × 2 = 8 Left_Right leaves per material, mirroring
                    /// the Collider__Slide___ layout.
                    /// </summary>
                    public class Slide___ { public Left_Right bottom = new Left_Right(); public Left_Right top = new Left_Right(); }
                    public Direction direction = new Direction();
                    public class Direction { public Grass grass = new Grass(); public class Grass { public Direction_ light = new Direction_(); public Direction_ dark = new Direction_(); } public Direction_ stone = new Direction_(); public Direction_ desert = new Direction_(); public Direction_ snow = new Direction_(); public Direction_ volcano = new Direction_(); }
                    /// <summary>
                    /// Three directional ids per material: left, right and bottom.
                    /// </summary>
                    public class Direction_ { public int left; public int right; public int bottom; }
                }
                public Tree_ tree = new Tree_();
                /// <summary>
                /// One int per colour variant. All default to 0.
                /// </summary>
                public class Tree_ { public int green_B; public int green_A; public int greenblue; public int red; public int orange_A; public int orange_B; public int blue_B; public int purple_B; public int pink_B; public int white; public int black; }
                public Wood wood = new Wood();
                /// <summary>
                /// Two wood families. A splits into single and double, each with brown_B, brown_A
                /// and grey entries; grey has only a platform id. B holds two flat ints.
                /// </summary>
                public class Wood { public A a = new A(); public class A { public Single single = new Single(); public class Single { public Brown_B brown_B = new Brown_B(); public class Brown_B { public int solid; public int platform; } public Brown_A brown_A = new Brown_A(); public class Brown_A { public int solid; public int platform; } public Grey grey = new Grey(); public class Grey { public int platform; } } public Double _double = new Double(); public class Double { public Brown_B brown_B = new Brown_B(); public class Brown_B { public int solid; public int platform; } public Brown_A brown_A = new Brown_A(); public class Brown_A { public int solid; public int platform; } public Grey grey = new Grey(); public class Grey { public int platform; } } } public B b = new B(); public class B { public int brown_B; public int brown_A; } }
                /// <summary>
                /// Reuses the Tree_ type, so grass carries exactly the same colour fields as tree.
                /// </summary>
                public Tree_ grass = new Tree_();
                public Water water = new Water();
                public class Water { public int blue_A; public int greenblue; }
                public Fire fire = new Fire();
                public class Fire { public Fire_ orange = new Fire_(); public Fire_ red = new Fire_(); public Fire_ green = new Fire_(); public Fire_ blue = new Fire_(); public Fire_ purple = new Fire_(); }
                /// <summary>
                /// Three sizes for each of the five fire colours above, giving 15 ids.
                /// </summary>
                public class Fire_ { public int small; public int middle; public int large; }
            }
            public Object _object = new Object();
            public class Object
            {
                /// <summary>
                /// Plant, fruit, sea and decoration ids. Each nested group is created with Object.
                /// </summary>
                public int vine;
                public Flower flower = new Flower();
                public class Flower { public Flower_ single = new Flower_(); public Flower_ step_2 = new Flower_(); public Flower_ step_1 = new Flower_(); public Flower_ _double = new Flower_(); }
                public class Flower_ { public int yellow; public int white; public int red; public int green; public int blue; }
                public Rose_ rose = new Rose_();
                public class Rose_ { public int red; public int pink; public int yellow; public int white; }
                /// <summary>
                /// Bundles single, step_2, step_1 and rose. It is referenced only by the pink_B and
                /// green_A branches inside Hide.
                /// </summary>
                public class Flowers_ { public Flower_ single = new Flower_(); public Flower_ step_2 = new Flower_(); public Flower_ step_1 = new Flower_(); public Rose_ rose = new Rose_(); }
                public Feces feces = new Feces();
                /// <summary>
                /// Mixes flat ints with a nested path (_brown_B.flower.single.yellow), so one
                /// colour of this kind has both a plain id and a flowered id.
                /// </summary>
                public class Feces { public int brown_B; public _Brown_B _brown_B = new _Brown_B(); public class _Brown_B { public Flower flower = new Flower(); public class Flower { public Single single = new Single(); public class Single { public int yellow; } } } public int pink_B; public int green_A; }
                public Mushroom mushroom = new Mushroom();
                /// <summary>
                /// Normal, light and fleck groups each map colours to a Mushroom_ holding small,
                /// middle and _double ids.
                /// </summary>
                public class Mushroom { public Normal normal = new Normal(); public class Normal { public Mushroom_ brown_B = new Mushroom_(); public Mushroom_ brown_A = new Mushroom_(); } public Light light = new Light(); public class Light { public Mushroom_ yellow = new Mushroom_(); public Mushroom_ green = new Mushroom_(); public Mushroom_ blue = new Mushroom_(); } public Fleck fleck = new Fleck(); public class Fleck { public Mushroom_ red = new Mushroom_(); public Mushroom_ orange = new Mushroom_(); public Mushroom_ yellow = new Mushroom_(); public Mushroom_ green = new Mushroom_(); public Mushroom_ greenblue = new Mushroom_(); public Mushroom_ blue = new Mushroom_(); public Mushroom_ purple = new Mushroom_(); public Mushroom_ pink = new Mushroom_(); public Mushroom_ white = new Mushroom_(); public Mushroom_ black = new Mushroom_(); } }
                public class Mushroom_ { public int small; public int middle; public int _double; }
                public Fruit fruit = new Fruit();
                public class Fruit { public int red; public int orange_B; public int green_A; public int blue_B; public int purple_B; public int pink; public int brown_B; }
                public Sea sea = new Sea();
                /// <summary>
                /// Seagrass has one colour, and coral has fourteen.
                /// </summary>
                public class Sea { public Seagrass seagrass = new Seagrass(); public class Seagrass { public int green; } public Coral coral = new Coral(); public class Coral { public int pink; public int red; public int orange; public int green_A; public int purple; public int brown_A; public int brown_B; public int black; public int white; public int yellow; public int green_B; public int greenblue; public int blue_A; public int blue_B; } }
                public Hide hide = new Hide();
                /// <summary>
                /// Mirrors the Feces branch. brown_B has its own flower layout plus a rose, while
                /// pink_B and green_A share the Flowers_ bundle.
                /// </summary>
                public class Hide { public Feces feces = new Feces(); public class Feces { public Brown_B brown_B = new Brown_B(); public class Brown_B { public Flower flower = new Flower(); public class Flower { public Single single = new Single(); public class Single { public int white; public int red; public int green; public int blue; } public Flower_ step_2 = new Flower_(); public Flower_ step_1 = new Flower_(); } public Rose_ rose = new Rose_(); } public Pink_B pink_B = new Pink_B(); public class Pink_B { public Flowers_ flowers = new Flowers_(); } public Green_A green_A = new Green_A(); public class Green_A { public Flowers_ flowers = new Flowers_(); } } }
            }
            /// <summary>
            /// Pre-built instance of the Animal group.
            /// </summary>
            public Animal animal = new Animal();
            public partial class Animal { public Hen hen = new Hen(); public class Hen { public int white; public int brown; } public int chickren; public Duck duck = new Duck(); public class Duck { public int white; public int mallard; } public int duckling; public Horse horse = new Horse(); public Sparrow sparrow = new Sparrow(); public Fish fish = new Fish(); public Turtle turtle = new Turtle(); public Crab crab = new Crab(); }
        }
    }
    // タイル種類の名称
    public static readonly string data_Key = "Tile_";
    /// <summary>
    /// Static instances shared by every tile. They are created at class initialization.
    /// </summary>
    public static Altas_Type altas_Type = new Altas_Type();
    public static Type type = new Type();
    public static Depth depth = new Depth();
    // インタラクト
    public static Interact interact = new Interact();
    // スイッチ
    public static Toggle toggle = new Toggle();

    // 明るくなる 暗くなる
    public static Light light = new Light();

    // 見た目
    public static Sprite_Type sprite_Type = new Sprite_Type();
    // ブレーク 
    public static _Break _break = new _Break();
    // デブリ 
    public static Debris debris = new Debris();

    /// <summary>
    /// A static field, not a const, so it can be reassigned at runtime, and every reader sees the
    /// new value.
    /// </summary>
    public static int pixel_Size = 16;

    /// <summary>
    /// Takes a tile id and an index into slot_Types. It hands MyExtension.Inside_Equal the id with
    /// that category's slot.start and slot.end, and returns the result.
    /// </summary>
    public static bool Term_Slot_Type_Menu(int Id, int Slot_Type)
    {
        // slot_Types must already be assigned, and Slot_Type must be a valid index, or the array
        // access throws before Inside_Equal runs. The if/return pair just passes the call's bool
        // result through.
        if (MyExtension.Inside_Equal(Id, slot_Types[Slot_Type].slot.start, slot_Types[Slot_Type].slot.end)) { return true; }
        return false;
    }
    /// <summary>
    /// Same check as Term_Slot_Type_Menu, except the upper bound comes from the category's all
    /// field instead of slot.end.
    /// </summary>
    public static bool Term_Slot_Type_All(int Id, int Slot_Type)
    {
        // Has the same preconditions on slot_Types and Slot_Type as the menu check.
        if (MyExtension.Inside_Equal(Id, slot_Types[Slot_Type].slot.start, slot_Types[Slot_Type].all)) { return true; }
        return false;
    }
}
