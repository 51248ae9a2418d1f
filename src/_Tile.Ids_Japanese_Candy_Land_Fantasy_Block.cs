/*
 * Declares a tree of nested classes under _Tile.Id whose leaves are public int fields, grouped
 * first by theme (the Japanese objects, Candy_Land, Fantasy, Digital, Other, Tourist_Train,
 * Special, Block, m_Color) and then by shape, colour and variant. Every branch is created by a
 * field initializer when its parent is constructed, so a deep path stays non-null unless a public
 * field is reassigned. No method or constructor here assigns the ints, so each one reads 0 until
 * other code sets it. Some classes, such as Standard_, Emblem_, _Cube, Color_ and Color__, are
 * used as templates at many points. Each point gets its own instance, so setting a value at one
 * point never changes another.
 */
using UnityEngine;

public partial class _Tile : MonoBehaviour
{
    public partial class Id
    {
        public partial class Japanese
        {
            public partial class Object
            {
                /// <summary>
                /// Holds two groups of ints. Brown_B has five numbered slots, but Purple_B has only
                /// _3, so code that picks a slot by number must not assume the purple group has _1,
                /// _2, _4 or _5.
                /// </summary>
                public class Reign_Title_
                {
                    public class Brown_B { public int _1, _2, _3, _4, _5; }
                    public class Purple_B { public int _3; }

                    /// <summary>
                    /// Both groups are built together with each Reign_Title_ instance, so a path
                    /// such as brown_B._1 needs no null check.
                    /// </summary>
                    public Brown_B brown_B = new Brown_B();
                    public Purple_B purple_B = new Purple_B();
                }

                /// <summary>
                /// Four flat ints with no nested groups, read directly as heart, skill, body and
                /// patience.
                /// </summary>
                public class Hang_Word
                {
                    public int heart;
                    public int skill;
                    public int body;
                    public int patience;
                }

                /// <summary>
                /// Standard and Soul share three field names but are separate types, so each name
                /// holds one value per variant. Only Standard has red_Orange_Red, and only Soul has
                /// black_Red_Brown_B.
                /// </summary>
                public class Taiko
                {
                    public class Standard
                    {
                        public int red_Orange_Red;
                        public int red_White_Red;
                        public int brown_B_White_Brown_B;
                        public int black_White_Brown_B;
                    }

                    public class Soul
                    {
                        public int red_White_Red;
                        public int brown_B_White_Brown_B;
                        public int black_White_Brown_B;
                        public int black_Red_Brown_B;
                    }

                    public Standard standard = new Standard();
                    public Soul soul = new Soul();
                }

                /// <summary>
                /// kaminarimon is an int placed directly on Lantern, beside the standard group. It
                /// is read as lantern.kaminarimon, not through standard.
                /// </summary>
                public class Lantern
                {
                    public class Standard
                    {
                        /// <summary>
                        /// Nine colour slots declared in one statement. The names are used exactly
                        /// as written, including ornage_A and ornage_B.
                        /// </summary>
                        public int red, white,
                        ornage_A, ornage_B, green_A, blue_B, purple_B, pink, red_White;
                    }

                    public int kaminarimon;
                    public Standard standard = new Standard();
                }

                /// <summary>
                /// Each piece (pole, _color and the eight carp colours) is its own class with a
                /// single int named right. The matching pieces under Hide.Flag_Carp hold a field
                /// named left instead.
                /// </summary>
                public class Flag_Carp
                {
                    public class Pole { public int yellow; }
                    public class _Color { public int right; }

                    public class Carp
                    {
                        public class Black { public int right; }
                        public class Red { public int right; }
                        public class Orange_B { public int right; }
                        public class Yellow { public int right; }
                        public class Green_A { public int right; }
                        public class Blue_A { public int right; }
                        public class Purple_B { public int right; }
                        public class Pink_B { public int right; }

                        public Black black = new Black();
                        public Red red = new Red();
                        public Orange_B orange_B = new Orange_B();
                        public Yellow yellow = new Yellow();
                        public Green_A green_A = new Green_A();
                        public Blue_A blue_A = new Blue_A();
                        public Purple_B purple_B = new Purple_B();
                        public Pink_B pink_B = new Pink_B();
                    }

                    public Pole pole = new Pole();
                    public _Color _color = new _Color();
                    public Carp carp = new Carp();
                }

                /// <summary>
                /// Inside Hide, the names Flag_Carp and Carp bind to the classes nested here, not
                /// to Object.Flag_Carp, because C# looks in the innermost scope first. The two
                /// trees share no types and no instances.
                /// </summary>
                public class Hide
                {
                    /// <summary>
                    /// Seven colour variants, each a separate class that holds a single left int.
                    /// </summary>
                    public class Temple_Block
                    {
                        public class Brown_B_Light { public int left; }
                        public class Brown_B { public int left; }
                        public class Brown_B_Dark { public int left; }
                        public class Black { public int left; }
                        public class Red { public int left; }
                        public class Golden { public int left; }
                        public class Pink { public int left; }

                        public Brown_B_Light brown_B_Light = new Brown_B_Light();
                        public Brown_B brown_B = new Brown_B();
                        public Brown_B_Dark brown_B_Dark = new Brown_B_Dark();
                        public Black black = new Black();
                        public Red red = new Red();
                        public Golden golden = new Golden();
                        public Pink pink = new Pink();
                    }

                    public class Flag_Carp
                    {
                        public class _Color { public int left; }

                        public class Carp
                        {
                            public class Black { public int left; }
                            public class Red { public int left; }
                            public class Orange_B { public int left; }
                            public class Yellow { public int left; }
                            public class Green_A { public int left; }
                            public class Blue_A { public int left; }
                            public class Purple_B { public int left; }
                            public class Pink_B { public int left; }

                            public Black black = new Black();
                            public Red red = new Red();
                            public Orange_B orange_B = new Orange_B();
                            public Yellow yellow = new Yellow();
                            public Green_A green_A = new Green_A();
                            public Blue_A blue_A = new Blue_A();
                            public Purple_B purple_B = new Purple_B();
                            public Pink_B pink_B = new Pink_B();
                        }

                        public _Color _color = new _Color();
                        public Carp carp = new Carp();
                    }

                    public Temple_Block temple_Block = new Temple_Block();
                    /// <summary>
                    /// This binds to Hide.Flag_Carp, so hide.flag_Carp.carp.red.left and
                    /// flag_Carp.carp.red.right are different fields on different types.
                    /// </summary>
                    public Flag_Carp flag_Carp = new Flag_Carp();
                }
            }
        }


        /// <summary>
        /// Candy_Land mixes flat ints (ice_Cream_Cone, chocolate) with grouped ones. ice_Cream is a
        /// separate nested object, so ice_Cream_Cone is not one of its fields.
        /// </summary>
        public class Candy_Land
        {
            public class Ice_Cream
            {
                public int brown_B, pink_B, green_A, orange_B, red,
                blue_B, purple_B, grey, white;
            }

            public class Cake
            {
                public class Cream
                {
                    public int white, brown_B, pink_B, green_A;
                }

                /// <summary>
                /// Bread has brown_B_2 and brown_B_3 but no plain brown_B, while Cream does have
                /// brown_B. The same name therefore cannot be used across both groups.
                /// </summary>
                public class Bread
                {
                    public int orange_B, brown_B_2, brown_B_3, red,
                orange_A, green_A, green_B, greenblue,
                blue_A, blue_B, purple_A, purple_B, pink_A;
                }

                public Cream cream = new Cream();
                public Bread bread = new Bread();
            }

            public class Candle
            {
                /// <summary>
                /// Holds two Birthday_ instances, small and large, so birthday.small.pink_B and
                /// birthday.large.pink_B are stored separately. Birthday_ is declared after this
                /// class, which C# allows for nested types.
                /// </summary>
                public class Birthday
                {
                    public Birthday_ small = new Birthday_(), large = new Birthday_();
                }

                public class Birthday_
                {
                    public int pink_B, orange_B, blue_A, green_B;
                }

                public Birthday birthday = new Birthday();
            }

            public int ice_Cream_Cone, chocolate;
            public Ice_Cream ice_Cream = new Ice_Cream();
            public Cake cake = new Cake();
            public Candle candle = new Candle();
        }

        public class Fantasy
        {
            public class Treasure_Box
            {
                public class Silver
                {
                    public int brown_B, red, orange_B, green_B, blue_B,
                    purple_B, pink_B, black;
                }

                public class Golden
                {
                    public int red, orange_B;
                }

                public Silver silver = new Silver();
                public Golden golden = new Golden();
            }

            public class Flag
            {
                /// <summary>
                /// Flag_ uses Standard__ and Emblem__, which are declared below. The
                /// double-underscore types only arrange the shapes and emblems; the
                /// single-underscore types hold the ints.
                /// </summary>
                public class Flag_
                {
                    public Standard__ standard = new Standard__();
                    public Emblem__ emblem = new Emblem__();
                }

                // STANDARD
                public class Standard_
                {
                    /// <summary>
                    /// Standard_ reaches an int in two steps, colour and then colour, so white.red
                    /// and orange_B.red are different ints.
                    /// </summary>
                    public class Orange_B
                    {
                        public int
                        red,
                        blue_B, green_B, purple_B, pink_A,
                        brown_B, black;
                    }

                    public class Yellow
                    {
                        public int orange_B;
                    }

                    /// <summary>
                    /// Black_ holds one int named black and is reused by nine fields below, so
                    /// red.black reads the black slot of the red group. It is a different type from
                    /// the class Black declared further down.
                    /// </summary>
                    public class Black_
                    {
                        public int black;
                    }

                    public class White
                    {
                        public int
                        red,
                        orange_A, orange_B,
                        green_A, green_B, greenblue,
                        blue_A, blue_B, purple_B,
                        pink_A, brown_B,
                        black;
                    }

                    public class Grey_30
                    {
                        public int black, white;
                    }

                    public class Black
                    {
                        public int
                        red,
                        orange_A, orange_B, yellow,
                        green_A, green_B, greenblue,
                        blue_A, blue_B, purple_A, pink_A,
                        brown_A, brown_B,
                        white;
                    }

                    public Orange_B orange_B = new Orange_B();
                    public Yellow yellow = new Yellow();
                    /// <summary>
                    /// Each of the nine declarators creates its own Black_ object, so writing
                    /// red.black leaves orange_A.black unchanged.
                    /// </summary>
                    public Black_ red = new Black_(), orange_A = new Black_(), green_A = new Black_(), green_B = new Black_(),
                    greenblue = new Black_(), blue_A = new Black_(), blue_B = new Black_(), purple_A = new Black_(),
                    pink_A = new Black_();
                    public White white = new White();
                    public Grey_30 grey_30 = new Grey_30();
                    /// <summary>
                    /// This field has type Black (the fourteen-int class), not Black_. So
                    /// black.white exists, but black.black does not.
                    /// </summary>
                    public Black black = new Black();
                }

                public class Standard__
                {
                    public class Shield
                    {
                        /// <summary>
                        /// _1 and _2 are fresh Standard_ objects, so building one Flag_ builds
                        /// every Standard_ below it too.
                        /// </summary>
                        public Standard_ _1 = new Standard_(), _2 = new Standard_();
                    }

                    public class Arrow_Concave
                    {
                        public Standard_ _1 = new Standard_(), _2 = new Standard_();
                    }

                    public class Arrow_Convex
                    {
                        public Standard_ _1 = new Standard_(), _2 = new Standard_();
                    }

                    public Shield shield = new Shield();
                    public Arrow_Concave arrow_Concave = new Arrow_Concave();
                    public Arrow_Convex arrow_Convex = new Arrow_Convex();
                }

                /// <summary>
                /// Emblem_ has fourteen flat ints, and here grey_30 is one int. In Standard_,
                /// grey_30 is instead a group holding black and white.
                /// </summary>
                public class Emblem_
                {
                    public int
                    red,
                    orange_A, orange_B, yellow,
                    green_A, green_B, greenblue,
                    blue_A, blue_B, purple_A, pink_A,
                    black, grey_30, white;
                }

                public class Emblem__
                {
                    /// <summary>
                    /// Eight emblem shapes, each with its own Emblem_ of fourteen ints, giving 112
                    /// ints per Emblem__.
                    /// </summary>
                    public Emblem_ heart = new Emblem_(), sword_Double = new Emblem_(), axe = new Emblem_(),
                    sun = new Emblem_(), moon = new Emblem_(), fire = new Emblem_(), ice = new Emblem_(), slime = new Emblem_();
                }

                /// <summary>
                /// Worked count: a Standard_ holds 7 + 1 + 9 + 12 + 2 + 14 = 45 ints. A Flag_
                /// builds six of them (three shapes, each with _1 and _2), which is 270 ints, plus
                /// 112 emblem ints, for 382. Two sizes give 764 ints per Flag.
                /// </summary>
                public Flag_ size_1 = new Flag_(), size_2 = new Flag_();
            }

            public Treasure_Box treasure_Box = new Treasure_Box();
            public Flag flag = new Flag();
        }

        /// <summary>
        /// Disc and Flappy_Disk_ use plain colour names with no _A or _B suffixes. Disc has white
        /// and yellow, which Flappy_Disk_ lacks, and Flappy_Disk_ has orange, which Disc lacks.
        /// </summary>
        public class Digital
        {
            public class Disc
            {
                public int
                white, yellow, green, blue, red,
                pink, purple, brown,
                black;
            }

            public class Flappy_Disk
            {
                /// <summary>
                /// inch_35 and inch_525 are two separate Flappy_Disk_ objects, each holding eight
                /// ints.
                /// </summary>
                public Flappy_Disk_ inch_35 = new Flappy_Disk_(), inch_525 = new Flappy_Disk_();
            }

            public class Flappy_Disk_
            {
                public int
                black, red, orange, green, blue,
                purple, pink, brown;
            }

            public Disc disc = new Disc();
            public Flappy_Disk flappy_Disk = new Flappy_Disk();
        }

        /// <summary>
        /// Other.Hide follows the same pattern as Object.Hide. The outer Barber_Roller stores
        /// right, and the one inside Hide stores left. Inside Hide, the name Barber_Roller binds to
        /// Hide's own nested class.
        /// </summary>
        public class Other
        {
            public class Sand_Clock
            {
                public int orange_B, green_A, blue_A, pink;
            }

            /// <summary>
            /// Two numbered slots, _1 and _2, with no named colours.
            /// </summary>
            public class Life_Buoy
            {
                public int _1, _2;
            }

            /// <summary>
            /// Helm keeps black directly and two numbered brown ints (_2 and _3) under brown_B.
            /// There is no brown_B._1.
            /// </summary>
            public class Helm
            {
                public class Brown_B
                {
                    public int _2, _3;
                }

                public int black;
                public Brown_B brown_B = new Brown_B();
            }

            public class Anchor
            {
                public int black;
            }

            /// <summary>
            /// Cross holds two flat ints, white and brown_B.
            /// </summary>
            public class Cross
            {
                public int white, brown_B;
            }

            public class Barber_Roller
            {
                public int right;
            }

            public class Hide
            {
                public class Barber_Roller { public int left; }

                public Barber_Roller barber_Roller = new Barber_Roller();
            }

            public Sand_Clock sand_Clock = new Sand_Clock();
            public Life_Buoy life_Buoy = new Life_Buoy();
            public Helm helm = new Helm();
            public Anchor anchor = new Anchor();
            public Cross cross = new Cross();
            public Barber_Roller barber_Roller = new Barber_Roller();
            public Hide hide = new Hide();
        }

        /// <summary>
        /// Three flat ints with no nested groups.
        /// </summary>
        public class Tourist_Train
        {
            public int station, track, stop;
        }

        public class Special
        {
            /// <summary>
            /// Two ints, blue and green, reached as portal_Door.blue and portal_Door.green.
            /// </summary>
            public class Portal_Door
            {
                public int blue, green;
            }

            public Portal_Door portal_Door = new Portal_Door();
        }

        /// <summary>
        /// _Block holds one flat int per colour, 16 for Solid and 14 for Platform. Cube nests three
        /// levels: size, then colour, then a numbered slot.
        /// </summary>
        public class Block
        {
            public class _Block
            {
                public class Solid
                {
                    public int red,
                orange_A, orange_B, yellow,
                green_A, green_B, greenblue,
                blue_A, blue_B,
                purple_B,
                pink_B, brown_A, brown_B,
                black, grey, white;
                }

                public class Platform
                {
                    public int red,
                orange_A, orange_B, yellow,
                green_A, green_B,
                blue_A, blue_B, purple_A,
                pink_B, brown_B,
                black, grey, white;
                }

                public Solid solid = new Solid();
                public Platform platform = new Platform();
            }

            /// <summary>
            /// Four size groups each build a _Cube_Color. That holds sixteen _Cube objects of three
            /// ints plus flat white and black, so 16 × 3 + 2 = 50 ints per size and 200 in all. For
            /// example, cube.size_2.red._3 is one int.
            /// </summary>
            public class Cube
            {
                public _Cube_Color size_1 = new _Cube_Color(),
                size_2 = new _Cube_Color(),
                size_3 = new _Cube_Color(),
                size_4 = new _Cube_Color();
            }

            /// <summary>
            /// Declared after Cube and used by it. The colours here are _Cube groups, so each
            /// colour has numbered slots.
            /// </summary>
            public class _Cube_Color
            {
                public _Cube red = new _Cube(),
            orange_A = new _Cube(),
            orange_B = new _Cube(),
            yellow = new _Cube(),
            green_A = new _Cube(),
            green_B = new _Cube(),
            greenblue = new _Cube(),
            blue_A = new _Cube(),
            blue_B = new _Cube(),
            purple_A = new _Cube(),
            purple_B = new _Cube(),
            pink_A = new _Cube(),
            pink_B = new _Cube(),
            brown_A = new _Cube(),
            brown_B = new _Cube(),
            grey = new _Cube();
                /// <summary>
                /// white and black are single values with no _2, _3 or _4 slots, unlike every other
                /// colour in this class.
                /// </summary>
                public int white, black;
            }

            public class _Cube
            {
                /// <summary>
                /// Slots start at _2, so there is no _1 on a cube colour.
                /// </summary>
                public int _2, _3, _4;
            }

            public _Block _block = new _Block();
            public Cube cube = new Cube();
        }

        /// <summary>
        /// Polygon uses Color_, which is declared after it; nested types allow this. Corner shapes
        /// hold four groups a to d, circle is one group, and square sits directly on m_Color.
        /// </summary>
        public class m_Color
        {
            public class Polygon
            {
                public class Triangle
                {
                    /// <summary>
                    /// a, b, c and d are four separate Color_ instances.
                    /// </summary>
                    public Color_ a = new Color_(), b = new Color_(), c = new Color_(), d = new Color_();
                }

                public class Circle_Quarter
                {
                    public Color_ a = new Color_(), b = new Color_(), c = new Color_(), d = new Color_();
                }

                public class Rounded_Corner
                {
                    public Color_ a = new Color_(), b = new Color_(), c = new Color_(), d = new Color_();
                }

                public Triangle triangle = new Triangle();
                /// <summary>
                /// circle is a single Color_, not a four-corner group like the other shapes.
                /// </summary>
                public Color_ circle = new Color_();
                public Circle_Quarter circle_Quarter = new Circle_Quarter();
                public Rounded_Corner rounded_Corner = new Rounded_Corner();
            }

            /// <summary>
            /// Worked count: a Color_ holds 3 flat ints, 15 Color__ groups of five ints, a grey
            /// group of three and a light group of three, so 3 + 75 + 3 + 3 = 84 ints. m_Color
            /// builds 14 Color_ objects (12 corners, circle and square), which gives 1,176 ints.
            /// </summary>
            public class Color_
            {
                public class Grey
                {
                    public int _2, _3, _4;
                }

                public class Light
                {
                    public int green, blue, purple;
                }

                /// <summary>
                /// white, black and skin are flat ints with no numbered variants.
                /// </summary>
                public int white, black, skin;
                public Color__ red = new Color__(),
                orange_A = new Color__(),
                orange_B = new Color__(),
                yellow = new Color__(),
                green_A = new Color__(),
                green_B = new Color__(),
                greenblue = new Color__(),
                blue_A = new Color__(),
                blue_B = new Color__(),
                purple_A = new Color__(),
                purple_B = new Color__(),
                pink_A = new Color__(),
                pink_B = new Color__(),
                brown_A = new Color__(),
                brown_B = new Color__();
                /// <summary>
                /// grey starts at _2, and light has only green, blue and purple, so not every
                /// colour appears in every group.
                /// </summary>
                public Grey grey = new Grey();
                public Light light = new Light();
            }

            public class Color__
            {
                /// <summary>
                /// Five numbered slots, _1 to _5, for each of the fifteen colour groups in Color_.
                /// </summary>
                public int _1, _2, _3, _4, _5;
            }

            public Polygon polygon = new Polygon();
            public Color_ square = new Color_();
        }
    }
}
