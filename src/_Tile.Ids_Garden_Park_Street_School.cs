/*
 * Holds int values in a tree of nested classes under _Tile.Id. The tree is grouped by place (home
 * garden and other home items, park, street, vehicles, school and restaurant), then by object,
 * then by colour, part or side. Every leaf is a plain public int that is 0 until some code assigns
 * it. Every branch field is created by a field initializer, so constructing any class builds its
 * whole subtree at once, and a chain such as park.playground.green_A.slide._1.inside.top can be
 * read right away. The UnityEngine import is used only for the MonoBehaviour base of _Tile.
 */
using UnityEngine;

public partial class _Tile : MonoBehaviour
{

    public partial class Id
    {
        public partial class Home
        {
            public partial class Garden
            {
                public partial class Coat_Hanger
                {
                    public partial class Hanger
                    {
                        public partial class Brown_B
                        {
                            /// <summary>
                            /// Socks is declared as a type here, not held in a field, so its four
                            /// ints are reached through an instance made with new
                            /// Id.Home.Garden.Coat_Hanger.Hanger.Brown_B.Socks(). Each new instance
                            /// starts with all four at 0.
                            /// </summary>
                            public class Socks
                            {
                                public int white_Grey_Light;
                                public int white_Red;
                                public int white_Green_B;
                                public int white_Blue_B;
                            }
                            /// <summary>
                            /// Towel is also a nested type of Brown_B rather than a field of it, so
                            /// its full name carries the whole Coat_Hanger.Hanger.Brown_B path. Its
                            /// five colour ints start at 0.
                            /// </summary>
                            public class Towel
                            {
                                public int white;
                                public int yellow;
                                public int green_A;
                                public int blue_A;
                                public int pink_B;
                            }
                        }
                        /// <summary>
                        /// Quilt sits beside Brown_B inside Hanger, not inside Brown_B, so its name
                        /// is Id.Home.Garden.Coat_Hanger.Hanger.Quilt.
                        /// </summary>
                        public class Quilt
                        {
                            public int white;
                        }
                    }
                }
                /// <summary>
                /// Garden.Hide is a type nested in Garden. Constructing it builds Mailbox, Potting
                /// and Watering_Can through the three initializers below, so any leaf int of a new
                /// Hide can be read without further setup.
                /// </summary>
                public class Hide
                {
                    /// <summary>
                    /// Each initializer calls new, so two Hide instances start with their own
                    /// separate subtrees and writing into one does not change the other.
                    /// </summary>
                    public Mailbox mailbox = new Mailbox();
                    public Potting potting = new Potting();
                    public Watering_Can watering_Can = new Watering_Can();

                    /// <summary>
                    /// Only a left side is held. Left groups three Mailbox_ instances, and each
                    /// carries nine colour ints, so one Mailbox exposes 3 × 9 = 27 int slots.
                    /// </summary>
                    public class Mailbox
                    {
                        public Left left = new Left();

                        public class Left
                        {
                            /// <summary>
                            /// Mailbox_ here binds to Garden.Mailbox_, which is declared further
                            /// down. Nested-type lookup climbs through the enclosing types to
                            /// Garden, so the order of declarations in the file does not matter.
                            /// </summary>
                            public Mailbox_ brown_B = new Mailbox_();
                            public Mailbox_ white = new Mailbox_();
                            public Mailbox_ black = new Mailbox_();
                        }
                    }

                    /// <summary>
                    /// Potting mixes one local type, Orange_A, with seven fields of
                    /// Nature.Object.Flowers_. The orange_A slot holds the Orange_A subtree instead
                    /// of a Flowers_, so the colour fields do not all share one type.
                    /// </summary>
                    public class Potting
                    {
                        public Orange_A orange_A = new Orange_A();
                        /// <summary>
                        /// Each of the seven Flowers_ fields gets its own instance, so the colours
                        /// are independent objects even though they have the same type.
                        /// </summary>
                        public Nature.Object.Flowers_ red = new Nature.Object.Flowers_();
                        public Nature.Object.Flowers_ orange_B = new Nature.Object.Flowers_();
                        public Nature.Object.Flowers_ green_A = new Nature.Object.Flowers_();
                        public Nature.Object.Flowers_ blue_A = new Nature.Object.Flowers_();
                        public Nature.Object.Flowers_ purple_B = new Nature.Object.Flowers_();
                        public Nature.Object.Flowers_ pink_A = new Nature.Object.Flowers_();
                        public Nature.Object.Flowers_ white = new Nature.Object.Flowers_();

                        /// <summary>
                        /// Potting.Orange_A is a different type from Watering_Can.Orange_A below.
                        /// Each orange_A field binds to the class nested in its own enclosing type,
                        /// because lookup checks the innermost type first.
                        /// </summary>
                        public class Orange_A
                        {
                            public Flower flower = new Flower();
                            public Nature.Object.Rose_ rose = new Nature.Object.Rose_();

                            /// <summary>
                            /// Flower holds a Single with four colour ints plus two
                            /// Nature.Object.Flower_ fields. Initializers run in declaration order,
                            /// so step_2 is constructed before step_1.
                            /// </summary>
                            public class Flower
                            {
                                public Single single = new Single();
                                public Nature.Object.Flower_ step_2 = new Nature.Object.Flower_();
                                public Nature.Object.Flower_ step_1 = new Nature.Object.Flower_();

                                public class Single
                                {
                                    public int white;
                                    public int red;
                                    public int green;
                                    public int blue;
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Watering_Can has seven one-field classes, each holding only a left int. They
                    /// are identical in shape but are separate types, so a Red cannot be stored in
                    /// the yellow field, and code that handles them alike has to name each type.
                    /// </summary>
                    public class Watering_Can
                    {
                        public Red red = new Red();
                        public Orange_A orange_A = new Orange_A();
                        public Yellow yellow = new Yellow();
                        public Green_A green_A = new Green_A();
                        public Blue_A blue_A = new Blue_A();
                        public Purple_B purple_B = new Purple_B();
                        public Pink_A pink_A = new Pink_A();
                        
                        public class Red
                        {
                            public int left;
                        }
                        public class Orange_A
                        {
                            public int left;
                        }
                        public class Yellow
                        {
                            public int left;
                        }
                        public class Green_A
                        {
                            public int left;
                        }
                        public class Blue_A
                        {
                            public int left;
                        }
                        public class Purple_B
                        {
                            public int left;
                        }
                        public class Pink_A
                        {
                            public int left;
                        }
                    }
                }
                /// <summary>
                /// Mailbox_ is the shared shape for the three Mailbox.Left entries: nine colour
                /// ints, all 0 in a new instance. The trailing underscore makes it a separate name
                /// from Hide.Mailbox, which is the container and not the colour set.
                /// </summary>
                public class Mailbox_
                {
                    public int red;
                    public int orange_A;
                    public int green_B;
                    public int blue_B;
                    public int purple_B;
                    public int pink_B;
                    public int brown_B;
                    public int white;
                    public int black;
                }
            }
            /// <summary>
            /// Other is nested in Home beside Garden and holds a single Platform, which is the
            /// largest subtree built by construction in this tree.
            /// </summary>
            public class Other
            {
                public Platform platform = new Platform();

                /// <summary>
                /// Constructing a Platform allocates 68 objects. These are the Platform itself, 10
                /// _Platform_Color, one Grey, and 28 _Platform (5 direct, 10 × 2 through the colour
                /// wrappers, and 3 in Grey). Each _Platform also gets one Stair. That gives 28 × 6
                /// = 168 int slots, all starting at 0.
                /// </summary>
                public class Platform
                {
                    /// <summary>
                    /// brown_B, brown_A, yellow, white and black use the plain _Platform. The other
                    /// ten colours go through _Platform_Color, so red.standard does not compile; it
                    /// must be red._2.standard or red._3.standard.
                    /// </summary>
                    public _Platform brown_B = new _Platform();
                    public _Platform brown_A = new _Platform();
                    public _Platform_Color red = new _Platform_Color();
                    public _Platform_Color orange_A = new _Platform_Color();
                    public _Platform_Color orange_B = new _Platform_Color();
                    public _Platform yellow = new _Platform();
                    public _Platform_Color green_A = new _Platform_Color();
                    public _Platform_Color green_B = new _Platform_Color();
                    public _Platform_Color greenblue = new _Platform_Color();
                    public _Platform_Color blue_A = new _Platform_Color();
                    public _Platform_Color blue_B = new _Platform_Color();
                    public _Platform_Color purple_B = new _Platform_Color();
                    public _Platform_Color pink_A = new _Platform_Color();
                    public _Platform white = new _Platform();
                    /// <summary>
                    /// Grey is the only colour with three variants, _2 to _4. It has its own type
                    /// because _Platform_Color stops at _3.
                    /// </summary>
                    public Grey grey = new Grey();
                    public _Platform black = new _Platform();

                    public class Grey
                    {
                        public _Platform _2 = new _Platform();
                        public _Platform _3 = new _Platform();
                        public _Platform _4 = new _Platform();
                    }
                }

                /// <summary>
                /// _Platform holds three part ints plus a Stair with left, right and front ints.
                /// The Stair is built along with its _Platform, so stair.left can be read on any
                /// new instance.
                /// </summary>
                public class _Platform
                {
                    public int standard;
                    public int front;
                    public int bridge;
                    public Stair stair = new Stair();

                    public class Stair
                    {
                        public int left;
                        public int right;
                        public int front;
                    }
                }
                /// <summary>
                /// _Platform_Color wraps two separate _Platform instances. Writing into red._2
                /// leaves red._3 and every other colour untouched.
                /// </summary>
                public class _Platform_Color
                {
                    public _Platform _2 = new _Platform();
                    public _Platform _3 = new _Platform();
                }
            }
            /// <summary>
            /// Cupboard_ is declared as a type under Home, with nine colour ints. Home holds no
            /// field of it here, so reading its values takes an instance made with new.
            /// </summary>
            public class Cupboard_
            {
                public int white;
                public int red;
                public int green_A;
                public int greenblue;
                public int blue_A;
                public int purple_B;
                public int pink_A;
                public int brown_A;
                public int brown_B;
            }
        }
        /// <summary>
        /// Constructing a Park builds seven subtrees through its initializers. The Playground
        /// branch alone creates 4 Playground_ objects, each with 10 Left_Right instances (stair,
        /// slope, and 2 slides × inside/outside × bottom/top), so 40 Left_Right objects in all.
        /// </summary>
        public class Park
        {
            public Bench bench = new Bench();
            public Bin bin = new Bin();
            public Lamp lamp = new Lamp();
            public Playground playground = new Playground();
            public Swing swing = new Swing();
            public Column column = new Column();
            public Pinwheel pinwheel = new Pinwheel();

            /// <summary>
            /// Bench splits into Plank ints, whose names pair a brown shade with black, and three
            /// Standard variants.
            /// </summary>
            public class Bench
            {
                public Plank plank = new Plank();
                public Standard standard = new Standard();

                public class Plank
                {
                    /// <summary>
                    /// The double underscore is part of the name, so brown_B_Light__Black here and
                    /// brown_B_Light in Standard.A are unrelated fields.
                    /// </summary>
                    public int brown_B_Light__Black;
                    public int brown_B_Dark__Black;
                    public int white;
                }
                public class Standard
                {
                    /// <summary>
                    /// A, B and C each hold the same three ints but are distinct types, so an
                    /// instance of one cannot be assigned to another's field.
                    /// </summary>
                    public A a = new A();
                    public B b = new B();
                    public C c = new C();

                    public class A
                    {
                        public int brown_B_Light;
                        public int brown_B_Dark;
                        public int white;
                    }
                    public class B
                    {
                        public int brown_B_Light;
                        public int brown_B_Dark;
                        public int white;
                    }
                    public class C
                    {
                        public int brown_B_Light;
                        public int brown_B_Dark;
                        public int white;
                    }
                }
            }
            /// <summary>
            /// Park.Bin and Street.Bin are separate types with different colour sets. A bare Bin
            /// means this class inside Park and Street.Bin inside Street, so code moved between the
            /// two changes which type it names.
            /// </summary>
            public class Bin
            {
                public int brown_B;
                public int brown_A;
                public int orange_A;
                public int orange_B;
                public int green_B;
                public int blue_B;
                public int purple_B;
                public int pink_B;
            }
            /// <summary>
            /// Lamp holds a single Black branch with four colour ints.
            /// </summary>
            public class Lamp
            {
                public Black black = new Black();

                public class Black
                {
                    public int white;
                    public int yellow;
                    public int green;
                    public int blue;
                }
            }
            /// <summary>
            /// The four colour variants share the Playground_ shape, so one method taking a
            /// Playground_ can handle orange_B, green_A, blue_A or pink_A alike.
            /// </summary>
            public class Playground
            {
                public Playground_ orange_B = new Playground_();
                public Playground_ green_A = new Playground_();
                public Playground_ blue_A = new Playground_();
                public Playground_ pink_A = new Playground_();
            }
            /// <summary>
            /// Playground_ has five part ints plus stair, slope and slide branches. A full path
            /// reads like pink_A.slide._2.outside.top.
            /// </summary>
            public class Playground_
            {
                public int block;
                public int ladder;
                public int railing;
                public int frame;
                public int link;
                public Left_Right stair = new Left_Right();
                public Left_Right slope = new Left_Right();
                public Slide slide = new Slide();

                public class Slide
                {
                    /// <summary>
                    /// _1 and _2 are two independent slides per Playground_. Each splits into
                    /// inside and outside, and each of those into bottom and top.
                    /// </summary>
                    public Playground_Slide_ _1 = new Playground_Slide_();
                    public Playground_Slide_ _2 = new Playground_Slide_();
                }
            }
            /// <summary>
            /// Playground_Slide_ and Playground_Slide__ differ only in the number of trailing
            /// underscores. The single-underscore type holds the inside/outside pair, and the
            /// double-underscore type holds the bottom/top pair.
            /// </summary>
            public class Playground_Slide_
            {
                public Playground_Slide__ inside = new Playground_Slide__();
                public Playground_Slide__ outside = new Playground_Slide__();
            }
            public class Playground_Slide__
            {
                public Left_Right bottom = new Left_Right();
                public Left_Right top = new Left_Right();
            }
            /// <summary>
            /// Swing is a flat set of ten colour ints, including three brown shades, with no
            /// sub-objects.
            /// </summary>
            public class Swing
            {
                public int orange_B;
                public int green_A;
                public int blue_A;
                public int pink;
                public int brown_B_Light;
                public int brown_B;
                public int brown_B_Dark;
                public int white;
                public int red;
                public int black;
            }
            /// <summary>
            /// vertical and horizontal share Column_, so each orientation has the same six colour
            /// ints, and setting one does not change the other.
            /// </summary>
            public class Column
            {
                public Column_ vertical = new Column_();
                public Column_ horizontal = new Column_();

            }
            public class Column_
            {
                public int white;
                public int grey;
                public int yellow;
                public int orange_A;
                public int pink_B;
                public int black;
            }
            /// <summary>
            /// Pinwheel is a flat set of seven ints, with color held as its own field beside the
            /// six named colours.
            /// </summary>
            public class Pinwheel
            {
                public int color;
                public int red;
                public int orange;
                public int green;
                public int blue;
                public int purple;
                public int pink;
            }
        }

        /// <summary>
        /// Street mixes two direct ints with eight branch objects built on construction. The two
        /// classes named Railing are different: Street.Railing holds standard and right, and
        /// Street.Hide.Railing holds only left.
        /// </summary>
        public class Street
        {
            public int traffic_Lights;
            public int traffic_Pole;
            public Railing railing = new Railing();
            public Light light = new Light();
            public Postbox postbox = new Postbox();
            public Telephone_Booth telephone_Booth = new Telephone_Booth();
            public Hydrant hydrant = new Hydrant();
            public Bin bin = new Bin();
            public Traffic_Cone traffic_Cone = new Traffic_Cone();
            public Hide hide = new Hide();

            public class Railing
            {
                public int standard;
                public int right;
            }

            /// <summary>
            /// Yellow and White have identical field lists but stay separate types, so a
            /// Light.White cannot be stored in the yellow field.
            /// </summary>
            public class Light
            {
                public Yellow yellow = new Yellow();
                public White white = new White();

                public class Yellow
                {
                    public int black;
                    public int orange_A;
                    public int orange_B;
                    public int green_B;
                    public int blue_B;
                    public int purple_B;
                    public int pink_B;
                    public int white;
                }
                public class White
                {
                    public int black;
                    public int orange_A;
                    public int orange_B;
                    public int green_B;
                    public int blue_B;
                    public int purple_B;
                    public int pink_B;
                    public int white;
                }
            }
            public class Postbox
            {
                /// <summary>
                /// _B is declared and constructed before _A. _B has red, green and pink, while _A
                /// has only red and pink, so green exists only through _b.
                /// </summary>
                public _B _b = new _B();
                public _A _a = new _A();

                public class _B
                {
                    public int red;
                    public int green;
                    public int pink;
                }
                public class _A
                {
                    public int red;
                    public int pink;
                }
            }
            /// <summary>
            /// Telephone_Booth holds eleven colour ints, including two brown shades, all 0 until
            /// assigned.
            /// </summary>
            public class Telephone_Booth
            {
                public int red;
                public int orange_A;
                public int orange_B;
                public int green_A;
                public int blue_B;
                public int purple_B;
                public int pink_B;
                public int brown_B;
                public int brown_A;
                public int black;
                public int white;
            }
            public class Hydrant
            {
                public int red;
                public int orange_B;
                public int orange_A;
                public int green_B;
                public int blue_B;
                public int purple_B;
                public int pink_B;
                public int brown_B;
                public int grey;
                public int black;
            }
            /// <summary>
            /// Street.Bin has nine colours and adds black and white, which Park.Bin does not have.
            /// </summary>
            public class Bin
            {
                public int orange_A;
                public int orange_B;
                public int red;
                public int green_B;
                public int blue_B;
                public int pink_B;
                public int brown_B;
                public int black;
                public int white;
            }
            public class Traffic_Cone
            {
                public int red;
                public int orange;
                public int yellow;
                public int pink;
            }
            /// <summary>
            /// Inside Street.Hide, Railing binds to Hide.Railing because the innermost type is
            /// searched first. So hide.railing.left exists, but hide.railing.standard does not.
            /// </summary>
            public class Hide
            {
                public Railing railing = new Railing();

                public class Railing
                {
                    public int left;
                }
            }
        }
        /// <summary>
        /// Vehicle holds three flat colour sets with no shared type: Bicycle has eleven ints,
        /// Motorcycle nine and Car four.
        /// </summary>
        public class Vehicle
        {
            public Bicycle bicycle = new Bicycle();
            public Motorcycle motorcycle = new Motorcycle();
            public Car car = new Car();

            public class Bicycle
            {
                public int red;
                public int orange_B;
                public int blue_B;
                public int yellow;
                public int green_Light;
                public int blue_Light;
                public int purple_B;
                public int pink_A;
                public int white;
                public int golden;
                public int black;
            }
            public class Motorcycle
            {
                public int red;
                public int orange_A;
                public int yellow;
                public int green_B;
                public int blue_B;
                public int purple_B;
                public int pink_A;
                public int white;
                public int black;
            }
            public class Car
            {
                public int red;
                public int blue_B;
                public int green_B;
                public int pink_A;
            }
        }
        /// <summary>
        /// School holds two direct ints plus six branches. Table, Chair and Hide.Chair each have
        /// five colour classes with matching names but different fields (a and b, right and front,
        /// left).
        /// </summary>
        public class School
        {
            public int fan_Ceiling;
            public int eye_Test_Paper;
            public Blackboard blackboard = new Blackboard();
            public Table table = new Table();
            public Chair chair = new Chair();
            public Compass compass = new Compass();
            public Inertia_Ball inertia_Ball = new Inertia_Ball();
            public Hide hide = new Hide();

            public class Blackboard
            {
                public int black;
                public int green;
            }
            /// <summary>
            /// Each colour class holds a and b. The five are separate types, so table.green_A =
            /// table.blue_A does not compile.
            /// </summary>
            public class Table
            {
                public Brown_B brown_B = new Brown_B();
                public Orange_B orange_B = new Orange_B();
                public Green_A green_A = new Green_A();
                public Blue_A blue_A = new Blue_A();
                public Pink_B pink_B = new Pink_B();

                public class Brown_B
                {
                    public int a;
                    public int b;
                }
                public class Orange_B
                {
                    public int a;
                    public int b;
                }
                public class Green_A
                {
                    public int a;
                    public int b;
                }
                public class Blue_A
                {
                    public int a;
                    public int b;
                }
                public class Pink_B
                {
                    public int a;
                    public int b;
                }
            }
            /// <summary>
            /// School.Chair's colour classes hold right and front. They are distinct from
            /// Hide.Chair's classes of the same names.
            /// </summary>
            public class Chair
            {
                public Brown_B brown_B = new Brown_B();
                public Orange_B orange_B = new Orange_B();
                public Green_A green_A = new Green_A();
                public Blue_A blue_A = new Blue_A();
                public Pink_B pink_B = new Pink_B();

                public class Brown_B
                {
                    public int right;
                    public int front;
                }
                public class Orange_B
                {
                    public int right;
                    public int front;
                }
                public class Green_A
                {
                    public int right;
                    public int front;
                }
                public class Blue_A
                {
                    public int right;
                    public int front;
                }
                public class Pink_B
                {
                    public int right;
                    public int front;
                }
            }
            public class Compass
            {
                public int white;
                public int grey;
                public int black;
                public int brown_B;
                public int yellow;
                public int red;
                public int blue_A;
                public int pink;
            }
            /// <summary>
            /// Inertia_Ball is the widest flat list in School, with fifteen colour ints.
            /// </summary>
            public class Inertia_Ball
            {
                public int brown_B_Light;
                public int brown_B;
                public int brown_B_Dark;
                public int black;
                public int white;
                public int red;
                public int orange_A;
                public int orange_B;
                public int green_A;
                public int green_B;
                public int greenblue;
                public int blue_A;
                public int blue_B;
                public int purple_B;
                public int pink_A;
            }
            /// <summary>
            /// Here Chair binds to Hide.Chair, whose five colour classes hold only a left int, not
            /// School.Chair with its right and front.
            /// </summary>
            public class Hide
            {
                public Chair chair = new Chair();

                public class Chair
                {
                    public Brown_B brown_B = new Brown_B();
                    public Orange_B orange_B = new Orange_B();
                    public Green_A green_A = new Green_A();
                    public Blue_A blue_A = new Blue_A();
                    public Pink_B pink_B = new Pink_B();

                    public class Brown_B
                    {
                        public int left;
                    }
                    public class Orange_B
                    {
                        public int left;
                    }
                    public class Green_A
                    {
                        public int left;
                    }
                    public class Blue_A
                    {
                        public int left;
                    }
                    public class Pink_B
                    {
                        public int left;
                    }
                }
            }
        }

        public partial class Restaurant
        {
            /// <summary>
            /// Restaurant's branches are created on construction like the other places. The hide
            /// field at the end carries its own Menu_Outdoor and a sofa.
            /// </summary>
            public Menu_Outdoor menu_Outdoor = new Menu_Outdoor();
            public Easy_Roll_Banner easy_Roll_Banner = new Easy_Roll_Banner();
            public Table table = new Table();
            public Sofa sofa = new Sofa();
            public Vending_Machine vending_Machine = new Vending_Machine();
            public Beer_Case beer_Case = new Beer_Case();
            public Hide hide = new Hide();

            /// <summary>
            /// Menu_Outdoor has three brown shades, each with a Standard and a _Color class holding
            /// only right, so the branch carries 3 × 2 = 6 ints. The six nested classes are
            /// distinct types despite their shared names.
            /// </summary>
            public class Menu_Outdoor
            {
                public Brown_B_Light brown_B_Light = new Brown_B_Light();
                public Brown_B_Middle brown_B_Middle = new Brown_B_Middle();
                public Brown_B_Dark brown_B_Dark = new Brown_B_Dark();

                public class Brown_B_Light
                {
                    public Standard standard = new Standard();
                    public _Color _color = new _Color();

                    public class Standard
                    {
                        public int right;
                    }
                    public class _Color
                    {
                        public int right;
                    }
                }
                public class Brown_B_Middle
                {
                    public Standard standard = new Standard();
                    public _Color _color = new _Color();

                    public class Standard
                    {
                        public int right;
                    }
                    public class _Color
                    {
                        public int right;
                    }
                }
                public class Brown_B_Dark
                {
                    public Standard standard = new Standard();
                    public _Color _color = new _Color();

                    public class Standard
                    {
                        public int right;
                    }
                    public class _Color
                    {
                        public int right;
                    }
                }
            }
            /// <summary>
            /// Easy_Roll_Banner has a single Japanese branch with three ints.
            /// </summary>
            public class Easy_Roll_Banner
            {
                public Japanese japanese = new Japanese();

                public class Japanese
                {
                    public int onigiri;
                    public int salmon;
                    public int flower;
                }
            }
            public class Table
            {
                public int red;
                public int orange_B;
                public int green_A;
                public int green_B;
                public int blue_B;
                public int purple_B;
                public int pink_B;
                public int brown_B;
                public int white;
            }
            /// <summary>
            /// Sofa has nine colour classes with right and front each, so one Sofa carries 18 ints.
            /// </summary>
            public class Sofa
            {
                public Red red = new Red();
                public Orange_B orange_B = new Orange_B();
                public Green_A green_A = new Green_A();
                public Green_B green_B = new Green_B();
                public Blue_B blue_B = new Blue_B();
                public Purple_B purple_B = new Purple_B();
                public Pink_B pink_B = new Pink_B();
                public Brown_B brown_B = new Brown_B();
                public White white = new White();

                public class Red
                {
                    public int right;
                    public int front;
                }
                public class Orange_B
                {
                    public int right;
                    public int front;
                }
                public class Green_A
                {
                    public int right;
                    public int front;
                }
                public class Green_B
                {
                    public int right;
                    public int front;
                }
                public class Blue_B
                {
                    public int right;
                    public int front;
                }
                public class Purple_B
                {
                    public int right;
                    public int front;
                }
                public class Pink_B
                {
                    public int right;
                    public int front;
                }
                public class Brown_B
                {
                    public int right;
                    public int front;
                }
                public class White
                {
                    public int right;
                    public int front;
                }
            }
            /// <summary>
            /// Vending_Machine is a flat set of three ints.
            /// </summary>
            public class Vending_Machine
            {
                public int coca_Cola;
                public int pepsi;
                public int vita;
            }
            /// <summary>
            /// Four colours share Beer_Case_, each with an empty int and a Beer holding green and
            /// yellow, so one Beer_Case carries 4 × 3 = 12 ints.
            /// </summary>
            public class Beer_Case
            {
                public Beer_Case_ red = new Beer_Case_();
                public Beer_Case_ orange_B = new Beer_Case_();
                public Beer_Case_ green_B = new Beer_Case_();
                public Beer_Case_ blue_B = new Beer_Case_();
            }
            public class Beer_Case_
            {
                public int empty;
                public Beer beer = new Beer();

                public class Beer
                {
                    public int green;
                    public int yellow;
                }
            }
            public partial class Hide
            {
                /// <summary>
                /// Menu_Outdoor here binds to the nested Hide.Menu_Outdoor declared just below, not
                /// to Restaurant.Menu_Outdoor, because the innermost enclosing type is searched
                /// first.
                /// </summary>
                public Menu_Outdoor menu_Outdoor = new Menu_Outdoor();
                public Sofa sofa = new Sofa();

                public partial class Menu_Outdoor
                {
                    /// <summary>
                    /// These three fields are constructed in this order whenever a
                    /// Hide.Menu_Outdoor is created, which happens as part of constructing
                    /// Restaurant.Hide.
                    /// </summary>
                    public Brown_B_Light brown_B_Light = new Brown_B_Light();
                    public Brown_B_Middle brown_B_Middle = new Brown_B_Middle();
                    public Brown_B_Dark brown_B_Dark = new Brown_B_Dark();
                }
            }
        }
    }
}
