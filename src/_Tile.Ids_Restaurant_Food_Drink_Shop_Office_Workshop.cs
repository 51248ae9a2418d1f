/*
 * Declares a tree of nested classes whose leaves are public int fields, grouped by place
 * (restaurant, food, drink, shop, office, workshop, factory) and then by object, colour and
 * facing. There are no methods. Each member above the leaves is a public field created by its own
 * initializer, so constructing an object builds every nested object under it at once. A path such
 * as cup.glass_Long.red can then be read without null checks, as long as no code reassigns a
 * field. Every int leaf starts at zero because none has an initializer. Helper classes such as
 * Cup_Direction_, Combine_, Blinds_, Ladder_ and Case__ are each shared by several fields, but
 * every field holds its own instance, so writing through one leaves the others unchanged.
 */
using UnityEngine;

public partial class _Tile : MonoBehaviour
{
    public partial class Id
    {
        public partial class Restaurant
        {
            public partial class Hide
            {
                public partial class Menu_Outdoor
                {
                    /// <summary>
                    /// Brown_B_Light, Brown_B_Middle and Brown_B_Dark have the same shape: a
                    /// standard and a _color holder, each with one left int. They are still three
                    /// distinct types, so an instance of one can't be assigned to a field typed as
                    /// another.
                    /// </summary>
                    public class Brown_B_Light
                    {
                        public class Standard
                        {
                            public int left;
                        }
                        /// <summary>
                        /// Allocated when a Brown_B_Light is constructed, so standard.left can be
                        /// read at once and starts at zero.
                        /// </summary>
                        public Standard standard = new Standard();

                        public class _Color
                        {
                            public int left;
                        }
                        public _Color _color = new _Color();
                    }

                    public class Brown_B_Middle
                    {
                        public class Standard
                        {
                            public int left;
                        }
                        public Standard standard = new Standard();

                        public class _Color
                        {
                            public int left;
                        }
                        public _Color _color = new _Color();
                    }

                    public class Brown_B_Dark
                    {
                        public class Standard
                        {
                            public int left;
                        }
                        public Standard standard = new Standard();

                        public class _Color
                        {
                            public int left;
                        }
                        public _Color _color = new _Color();
                    }
                }

                /// <summary>
                /// Each colour gets its own one-field class rather than a plain int, so a value is
                /// read as sofa.red.left. The nine classes share that layout but are separate
                /// types, and each field below holds its own instance.
                /// </summary>
                public class Sofa
                {
                    public class Red { public int left; }
                    public Red red = new Red();

                    public class Orange_B { public int left; }
                    public Orange_B orange_B = new Orange_B();

                    public class Green_A { public int left; }
                    public Green_A green_A = new Green_A();

                    public class Green_B { public int left; }
                    public Green_B green_B = new Green_B();

                    public class Blue_B { public int left; }
                    public Blue_B blue_B = new Blue_B();

                    public class Purple_B { public int left; }
                    public Purple_B purple_B = new Purple_B();

                    public class Pink_B { public int left; }
                    public Pink_B pink_B = new Pink_B();

                    public class Brown_B { public int left; }
                    public Brown_B brown_B = new Brown_B();

                    public class White { public int left; }
                    public White white = new White();
                }
            }
        }

        /// <summary>
        /// Mixes int leaves directly on Food (turkey, bread and others) with nested groups. Reading
        /// food.rice.bowl.pink walks through objects that all exist as soon as a Food is
        /// constructed.
        /// </summary>
        public class Food
        {
            public int turkey;
            public int fast_Food;
            public int red_Bean_Bun;
            public int bread;
            public int watermelon;

            /// <summary>
            /// bowl carries five colour variants, while curry_Omelet, tomato_Sauce and curry are
            /// plain ints on Rice itself, beside the bowl object rather than inside it.
            /// </summary>
            public class Rice
            {
                public class Bowl
                {
                    public int grey;
                    public int orange_B;
                    public int green_A;
                    public int blue_A;
                    public int pink;
                }
                public Bowl bowl = new Bowl();
                public int curry_Omelet;
                public int tomato_Sauce;
                public int curry;
            }
            public Rice rice = new Rice();

            public class Cake
            {
                public class Birthday { public int pink; }
                public Birthday birthday = new Birthday();
            }
            public Cake cake = new Cake();

            public class Japanese
            {
                /// <summary>
                /// Fifteen independent int fields, all zero until assigned. Sushi and its sibling
                /// ints onigiri and dango_Pink_White_Green are reached through japanese.
                /// </summary>
                public class Sushi
                {
                    public int salmon;
                    public int maguro;
                    public int hirame;
                    public int aobudai;
                    public int unagi;
                    public int tamago;
                    public int tako;
                    public int kanikama;
                    public int abocado;
                    public int gunkan;
                    public int flower;
                    public int hoso_Green;
                    public int hoso_Red;
                    public int hoso_Brown;
                    public int hoso_Tamago;
                }
                public Sushi sushi = new Sushi();
                public int onigiri;
                public int dango_Pink_White_Green;
            }
            public Japanese japanese = new Japanese();
        }

        /// <summary>
        /// Items kept directly on Drink live under cup, carton and bottle. hide holds a second tree
        /// with matching branch names but different leaves, for example left where the branch on
        /// Drink has right, and Combine_ objects where it has ints.
        /// </summary>
        public class Drink
        {
            public class Cup
            {
                public class Mug
                {
                    /// <summary>
                    /// Cup_Direction_ here resolves to Drink.Cup.Cup_Direction_ (right and
                    /// hot_Right), because name lookup searches Mug and then Cup before going
                    /// further out. The same name inside Drink.Hide.Cup.Mug resolves to a different
                    /// type.
                    /// </summary>
                    public Cup_Direction_ white = new Cup_Direction_();
                }
                public Mug mug = new Mug();

                public class Tea
                {
                    /// <summary>
                    /// Same Cup_Direction_ type as mug.white but a separate instance, so
                    /// tea.white.right and mug.white.right hold independent values.
                    /// </summary>
                    public Cup_Direction_ white = new Cup_Direction_();
                }
                public Tea tea = new Tea();

                /// <summary>
                /// Declared after its first use, which C# allows inside a class. Cup has no field
                /// of this type of its own; within Cup it appears only through mug.white and
                /// tea.white.
                /// </summary>
                public class Cup_Direction_
                {
                    public int right;
                    public int hot_Right;
                }

                /// <summary>
                /// Two plain ints, unlike Hide.Cup, where eastern is a single Combine_ object
                /// rather than an Eastern.
                /// </summary>
                public class Eastern
                {
                    public int standard;
                    public int hot;
                }
                public Eastern eastern = new Eastern();

                public class Glass_Long
                {
                    public int blue_A;
                    public int white;
                    public int brown_B;
                    public int red;
                    public int orange_B;
                    public int yellow;
                    public int green_A;
                    public int purple_B;
                }
                public Glass_Long glass_Long = new Glass_Long();

                public class Beer
                {
                    public int right;
                }
                public Beer beer = new Beer();

                /// <summary>
                /// Glass_Wine has the five colours of Glass_Juice plus red_Dark. Glass_Long has
                /// eight and includes blue_A, white and brown_B, which the other two lack.
                /// </summary>
                public class Glass_Wine
                {
                    public int red_Dark;
                    public int red;
                    public int orange_B;
                    public int yellow;
                    public int green_A;
                    public int purple_B;
                }
                public Glass_Wine glass_Wine = new Glass_Wine();

                public class Glass_Juice
                {
                    public int red;
                    public int orange_B;
                    public int yellow;
                    public int green_A;
                    public int purple_B;
                }
                public Glass_Juice glass_Juice = new Glass_Juice();
            }
            public Cup cup = new Cup();

            public class Carton
            {
                public class Rectangle
                {
                    /// <summary>
                    /// Milk and Lemon_Tea each carry only left. The classes of the same name under
                    /// Hide.Carton.Rectangle carry only right.
                    /// </summary>
                    public class Milk { public int left; }
                    public Milk milk = new Milk();

                    public class Lemon_Tea { public int left; }
                    public Lemon_Tea lemon_Tea = new Lemon_Tea();
                }
                public Rectangle rectangle = new Rectangle();
            }
            public Carton carton = new Carton();

            public class Bottle
            {
                public class Wine
                {
                    /// <summary>
                    /// The double underscore joins two colour names in one identifier, and
                    /// yellow__Black__White joins three. Each is still one int, with no relation to
                    /// the others.
                    /// </summary>
                    public int green_B__White;
                    public int brown_B__Brown_A;
                    public int red_Dark__Brown_B;
                    public int yellow__Black;
                    public int yellow__Black__White;
                }
                public Wine wine = new Wine();
            }
            public Bottle bottle = new Bottle();

            /// <summary>
            /// Mirrors Cup, Carton and Bottle by name, but every class here is its own type:
            /// Hide.Cup.Glass_Long is not Cup.Glass_Long, so instances can't be swapped between the
            /// two trees. Most leaves here are Combine_ objects rather than ints.
            /// </summary>
            public class Hide
            {
                public class Cup
                {
                    public class Mug
                    {
                        /// <summary>
                        /// Resolves to Hide.Cup.Cup_Direction_, the nearest enclosing declaration,
                        /// which carries left, hot_Left and two Combine_ objects instead of right
                        /// and hot_Right.
                        /// </summary>
                        public Cup_Direction_ white = new Cup_Direction_();
                    }
                    public Mug mug = new Mug();

                    public class Tea
                    {
                        public Cup_Direction_ white = new Cup_Direction_();
                    }
                    public Tea tea = new Tea();

                    /// <summary>
                    /// Each instance allocates two Combine_ objects, and each of those allocates a
                    /// flowers object. So mug.white and tea.white here each bring at least four
                    /// allocations beyond themselves.
                    /// </summary>
                    public class Cup_Direction_
                    {
                        public int left;
                        public int hot_Left;
                        /// <summary>
                        /// _right and _left are separate Combine_ instances, so a change made
                        /// through one does not show in the other.
                        /// </summary>
                        public Combine_ _right = new Combine_();
                        public Combine_ _left = new Combine_();
                    }

                    /// <summary>
                    /// A field typed Combine_, not a nested class. The eastern on Drink.Cup is
                    /// instead an Eastern object with standard and hot ints.
                    /// </summary>
                    public Combine_ eastern = new Combine_();

                    /// <summary>
                    /// Eight Combine_ fields, one per colour, so one Glass_Long allocates eight
                    /// Combine_ and eight flowers objects.
                    /// </summary>
                    public class Glass_Long
                    {
                        public Combine_ blue_A = new Combine_();
                        public Combine_ white = new Combine_();
                        public Combine_ brown_B = new Combine_();
                        public Combine_ red = new Combine_();
                        public Combine_ orange_B = new Combine_();
                        public Combine_ yellow = new Combine_();
                        public Combine_ green_A = new Combine_();
                        public Combine_ purple_B = new Combine_();
                    }
                    public Glass_Long glass_Long = new Glass_Long();

                    /// <summary>
                    /// Same shape as Cup_Direction_ in this branch without hot_Left: one int plus a
                    /// _right and a _left Combine_.
                    /// </summary>
                    public class Beer
                    {
                        public int left;
                        public Combine_ _right = new Combine_();
                        public Combine_ _left = new Combine_();
                    }
                    public Beer beer = new Beer();

                    public class Glass_Wine
                    {
                        public Combine_ red_Dark = new Combine_();
                        public Combine_ red = new Combine_();
                        public Combine_ orange_B = new Combine_();
                        public Combine_ yellow = new Combine_();
                        public Combine_ green_A = new Combine_();
                        public Combine_ purple_B = new Combine_();
                    }
                    public Glass_Wine glass_Wine = new Glass_Wine();

                    public class Glass_Juice
                    {
                        public Combine_ red = new Combine_();
                        public Combine_ orange_B = new Combine_();
                        public Combine_ yellow = new Combine_();
                        public Combine_ green_A = new Combine_();
                        public Combine_ purple_B = new Combine_();
                    }
                    public Glass_Juice glass_Juice = new Glass_Juice();
                }
                public Cup cup = new Cup();

                public class Carton
                {
                    public class Rectangle
                    {
                        public class Milk
                        {
                            /// <summary>
                            /// Facing is the reverse of the Milk under Drink.Carton.Rectangle,
                            /// which has left.
                            /// </summary>
                            public int right;
                        }
                        public Milk milk = new Milk();

                        public class Lemon_Tea
                        {
                            public int right;
                        }
                        public Lemon_Tea lemon_Tea = new Lemon_Tea();
                    }
                    public Rectangle rectangle = new Rectangle();
                }
                public Carton carton = new Carton();

                public class Bottle
                {
                    public class Wine
                    {
                        /// <summary>
                        /// The colour names match Drink.Bottle.Wine field for field, but each is a
                        /// Combine_ object here instead of an int.
                        /// </summary>
                        public Combine_ green_B__White = new Combine_();
                        public Combine_ brown_B__Brown_A = new Combine_();
                        public Combine_ red_Dark__Brown_B = new Combine_();
                        public Combine_ yellow__Black = new Combine_();
                        public Combine_ yellow__Black__White = new Combine_();
                    }
                    public Wine wine = new Wine();
                }
                public Bottle bottle = new Bottle();

                /// <summary>
                /// Found from every field in Hide by outward name lookup. Creating a Combine_ runs
                /// the parameterless constructor of Nature.Object.Flowers_, so that type must keep
                /// one accessible.
                /// </summary>
                public class Combine_
                {
                    public Nature.Object.Flowers_ flowers = new Nature.Object.Flowers_();
                }
            }
            /// <summary>
            /// Building a Drink builds the whole Hide tree as well, including 31 Combine_ objects
            /// and their 31 flowers objects. The 31 are 4 from mug.white and tea.white, 1 eastern,
            /// 8 glass_Long, 2 beer, 6 glass_Wine, 5 glass_Juice and 5 bottle.wine.
            /// </summary>
            public Hide hide = new Hide();
        }

        public class Shop
        {
            public class Toy
            {
                public int basketball;
                public int soccer;

                /// <summary>
                /// Right has twelve colour ints, and Hide.Whistle.Left repeats the same twelve
                /// names in the same order, so a colour name maps to a field in both.
                /// </summary>
                public class Whistle
                {
                    public class Right
                    {
                        public int grey;
                        public int red;
                        public int orange_A;
                        public int orange_B;
                        public int yellow;
                        public int green_A;
                        public int green_B;
                        public int blue_A;
                        public int blue_B;
                        public int purple;
                        public int pink;
                        public int black;
                    }
                    public Right right = new Right();
                }
                public Whistle whistle = new Whistle();

                public class Bottle_Bubble
                {
                    /// <summary>
                    /// _color sits beside the five named colours as its own int; nothing here links
                    /// it to them.
                    /// </summary>
                    public int _color;
                    public int yellow;
                    public int green;
                    public int blue;
                    public int pink;
                    public int white;
                }
                public Bottle_Bubble bottle_Bubble = new Bottle_Bubble();

                /// <summary>
                /// Shared by light_Saber and laser_Gun. Each holds its own seven colour ints, so
                /// light_Saber.red and laser_Gun.red are separate values.
                /// </summary>
                public class _Laser_Item
                {
                    public int red;
                    public int yellow;
                    public int green;
                    public int blue;
                    public int purple;
                    public int pink;
                    public int white;
                }
                public _Laser_Item light_Saber = new _Laser_Item();
                public _Laser_Item laser_Gun = new _Laser_Item();

                /// <summary>
                /// Machine uses eight plain colour names, while Ball uses fourteen, some with
                /// lettered variants (orange_A, green_B). A colour that exists in one may have no
                /// field of the same name in the other.
                /// </summary>
                public class Gacha
                {
                    public class Machine
                    {
                        public int red;
                        public int yellow;
                        public int orange;
                        public int green;
                        public int blue;
                        public int purple;
                        public int pink;
                        public int black;
                    }
                    public Machine machine = new Machine();

                    public class Ball
                    {
                        public int red;
                        public int orange_A;
                        public int orange_B;
                        public int yellow;
                        public int green_A;
                        public int green_B;
                        public int greenblue;
                        public int blue_A;
                        public int blue_B;
                        public int purple;
                        public int pink;
                        public int brown_B;
                        public int grey;
                        public int black;
                    }
                    public Ball ball = new Ball();
                }
                public Gacha gacha = new Gacha();

                /// <summary>
                /// Nested inside Toy rather than at Shop level, and holds only whistle. Its path is
                /// therefore shop.toy.hide.whistle.left.
                /// </summary>
                public class Hide
                {
                    public class Whistle
                    {
                        public class Left
                        {
                            public int grey;
                            public int red;
                            public int orange_A;
                            public int orange_B;
                            public int yellow;
                            public int green_A;
                            public int green_B;
                            public int blue_A;
                            public int blue_B;
                            public int purple;
                            public int pink;
                            public int black;
                        }
                        public Left left = new Left();
                    }
                    public Whistle whistle = new Whistle();
                }
                public Hide hide = new Hide();
            }
            public Toy toy = new Toy();

            public class Table_Game
            {
                public int crocodile_Dentist;
                public int penguin_Trap;

                /// <summary>
                /// Three colour ints, used beside crocodile_Dentist and penguin_Trap, which are
                /// plain ints on Table_Game.
                /// </summary>
                public class Connect_Four
                {
                    public int blue;
                    public int red;
                    public int brown;
                }
                public Connect_Four connect_Four = new Connect_Four();
            }
            public Table_Game table_Game = new Table_Game();
        }

        public class Office
        {
            public class Water_Cooler
            {
                public int white;
            }
            public Water_Cooler water_Cooler = new Water_Cooler();

            /// <summary>
            /// Seven colours, each with right and front. Hide.Chair declares the same seven colour
            /// classes with only left, and as nested types they are distinct from these.
            /// </summary>
            public class Chair
            {
                public class Grey
                {
                    public int right;
                    public int front;
                }
                public Grey grey = new Grey();

                public class Red
                {
                    public int right;
                    public int front;
                }
                public Red red = new Red();

                public class Orange_B
                {
                    public int right;
                    public int front;
                }
                public Orange_B orange_B = new Orange_B();

                public class Green_A
                {
                    public int right;
                    public int front;
                }
                public Green_A green_A = new Green_A();

                public class Blue_B
                {
                    public int right;
                    public int front;
                }
                public Blue_B blue_B = new Blue_B();

                public class Purple_B
                {
                    public int right;
                    public int front;
                }
                public Purple_B purple_B = new Purple_B();

                public class Pink_B
                {
                    public int right;
                    public int front;
                }
                public Pink_B pink_B = new Pink_B();
            }
            public Chair chair = new Chair();

            /// <summary>
            /// Fourteen independent colour ints. Unlike Chair, the colours here are fields, not
            /// classes, so there is no facing level.
            /// </summary>
            public class Calculator
            {
                public int grey;
                public int brown_A;
                public int black;
                public int brown_B;
                public int red;
                public int orange_A;
                public int orange_B;
                public int yellow;
                public int green_A;
                public int green_B;
                public int blue_A;
                public int purple_B;
                public int pink_A;
                public int white;
            }
            public Calculator calculator = new Calculator();

            public class Carton_Box
            {
                public int brown_B;
                public int white;
            }
            public Carton_Box carton_Box = new Carton_Box();

            public class Light_Tube
            {
                public int white;
                public int yellow;
            }
            public Light_Tube light_Tube = new Light_Tube();
            /// <summary>
            /// Plain int on Office, placed between light_Tube and blinds; it has no nested holder.
            /// </summary>
            public int water_Bucket;
            
            /// <summary>
            /// brown_B splits into light, middle and dark, each a Blinds_ with close and open,
            /// while the other fourteen colours are single Blinds_ fields. One Blinds object
            /// therefore allocates seventeen Blinds_ instances, or 34 ints.
            /// </summary>
            public class Blinds
            {
                public class Brown_B
                {
                    /// <summary>
                    /// Blinds_ resolves to Office.Blinds_ by outward lookup through Brown_B and
                    /// Blinds, even though it is declared further down.
                    /// </summary>
                    public Blinds_ light = new Blinds_();
                    public Blinds_ middle = new Blinds_();
                    public Blinds_ dark = new Blinds_();
                }
                public Brown_B brown_B = new Brown_B();
                public Blinds_ white = new Blinds_();
                public Blinds_ grey = new Blinds_();
                public Blinds_ red = new Blinds_();
                public Blinds_ orange_A = new Blinds_();
                public Blinds_ orange_B = new Blinds_();
                public Blinds_ yellow = new Blinds_();
                public Blinds_ green_A = new Blinds_();
                public Blinds_ green_B = new Blinds_();
                public Blinds_ greenblue = new Blinds_();
                public Blinds_ blue_A = new Blinds_();
                public Blinds_ blue_B = new Blinds_();
                public Blinds_ purple_A = new Blinds_();
                public Blinds_ pink_A = new Blinds_();
                public Blinds_ black = new Blinds_();
            }
            public Blinds blinds = new Blinds();

            /// <summary>
            /// Declared at Office level rather than inside Blinds, and Office itself has no Blinds_
            /// field. It is reached only through blinds and blinds.brown_B.
            /// </summary>
            public class Blinds_
            {
                public int close;
                public int open;
            }
            public int whiteboard;

            public class Hide
            {
                /// <summary>
                /// Each colour keeps only left, whereas the Office.Chair classes of the same names
                /// hold right and front. The two sets are separate types.
                /// </summary>
                public class Chair
                {
                    public class Grey
                    {
                        public int left;
                    }
                    public Grey grey = new Grey();

                    public class Red
                    {
                        public int left;
                    }
                    public Red red = new Red();

                    public class Orange_B
                    {
                        public int left;
                    }
                    public Orange_B orange_B = new Orange_B();

                    public class Green_A
                    {
                        public int left;
                    }
                    public Green_A green_A = new Green_A();

                    public class Blue_B
                    {
                        public int left;
                    }
                    public Blue_B blue_B = new Blue_B();

                    public class Purple_B
                    {
                        public int left;
                    }
                    public Purple_B purple_B = new Purple_B();

                    public class Pink_B
                    {
                        public int left;
                    }
                    public Pink_B pink_B = new Pink_B();
                }
                public Chair chair = new Chair();
            }
            public Hide hide = new Hide();
        }

        public class Workshop
        {
            /// <summary>
            /// Four Ladder_ instances (a, b, c and broken), each with its own brown_B and grey
            /// ints.
            /// </summary>
            public class Ladder
            {
                public Ladder_ a = new Ladder_();
                public Ladder_ b = new Ladder_();
                public Ladder_ c = new Ladder_();
                public Ladder_ broken = new Ladder_();
            }
            public Ladder ladder = new Ladder();

            /// <summary>
            /// Declared after Ladder and found by outward lookup. Workshop holds no Ladder_ field
            /// of its own.
            /// </summary>
            public class Ladder_
            {
                public int brown_B;
                public int grey;
            }

            /// <summary>
            /// Case_ (one underscore) is the per-colour holder, and Case__ (two underscores) is the
            /// vertical/horizontal pair. The names differ only by one underscore.
            /// </summary>
            public class Case_
            {
                public Case__ brown_B = new Case__();
                public Case__ grey = new Case__();
            }
            public Case_ case_ = new Case_();

            public class Case__
            {
                public int vertical;
                public int horizontal;
            }

            /// <summary>
            /// red is a direct int, while the brown variants are nested groups with their own black
            /// and grey. So hogshead.brown_B.black and hogshead.brown_A.black are different values.
            /// </summary>
            public class Hogshead
            {
                public int red;

                public class Brown_B
                {
                    public int brown_B_Light;
                    public int brown_B_Dark;
                    public int black;
                    public int grey;
                }
                public Brown_B brown_B = new Brown_B();

                public class Brown_A
                {
                    /// <summary>
                    /// A field named brown_A inside class Brown_A compiles only because C# is
                    /// case-sensitive; a member spelled Brown_A would clash with the enclosing
                    /// type's name.
                    /// </summary>
                    public int brown_A;
                    public int black;
                    public int grey;
                }
                public Brown_A brown_A = new Brown_A();
            }
            public Hogshead hogshead = new Hogshead();

            public class Pot
            {
                public int brown_2;
                public int grey_30;
            }
            public Pot pot = new Pot();

            /// <summary>
            /// Ten colour ints, all independent and zero until assigned.
            /// </summary>
            public class Gasoline_Drum
            {
                public int red;
                public int orange_A;
                public int orange_B;
                public int green_B;
                public int blue_B;
                public int purple_B;
                public int pink_B;
                public int brown_B;
                public int black;
                public int white;
            }
            public Gasoline_Drum gasoline_Drum = new Gasoline_Drum();

            public class Light_Fire
            {
                /// <summary>
                /// Each field joins two colour names with a double underscore but is a single int.
                /// </summary>
                public int brown_B_Light__Yellow;
                public int brown_B_Dark__Yellow;
                public int grey__Blue;
            }
            public Light_Fire light_Fire = new Light_Fire();

            /// <summary>
            /// Four colour ints on Chain; these names also appear on Hogshead and Ladder_, where
            /// they are unrelated fields.
            /// </summary>
            public class Chain
            {
                public int brown_B;
                public int grey;
                public int black;
                public int red;
            }
            public Chain chain = new Chain();

            public class Pole
            {
                public int brown_B_2;
                public int brown_B_3;
                public int grey;
            }
            public Pole pole = new Pole();
        }

        public partial class Factory
        {
            /// <summary>
            /// Factory is declared partial, so it can gain further members without changing these.
            /// The two ints here start at zero.
            /// </summary>
            public int trigger;
            public int vent;
        }
    }
}
