/*
 * Holds public int fields in a tree of nested classes under _Id, split into a Hat branch and a
 * Body branch, with option groups nested by theme and field names made of colour words. Nothing
 * here reads or writes those ints, so every slot stays 0 until other code assigns it. The two
 * explicit "= 0" initializers give the same value as the default. Hat declares only nested types
 * and no instance fields, while Body and its branches hold objects created by field initializers.
 * Constructing one Body therefore builds the whole Common and Male subtrees in written order, and
 * every link stays non-null until code replaces it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _Dressing : MyBehaviour
{
    public partial class _Id
    {

        //  帽子
        public partial class Hat
        {
            public partial class Police
            {
                /// <summary>
                /// Hat.Police.Man is a different type from Body.Common.Police.Man despite the
                /// shared name, so values in one never show up in the other.
                /// </summary>
                public class Man
                {
                    /// <summary>
                    /// The explicit 0 equals the default for an int field, so blue_B starts exactly
                    /// like the other three, and a slot that was never assigned cannot be told
                    /// apart from one set to 0.
                    /// </summary>
                    public int blue_B = 0;//藍色
                    public int green_A;//墨綠色
                    public int black;//黑色
                    public int pink_B;//粉紅色
                }
                /// <summary>
                /// Woman repeats three of Man's four field names but has no green_A, and the two
                /// classes are unrelated types, so a Man cannot be used where a Woman is expected.
                /// </summary>
                public class Woman
                {
                    public int blue_B;//藍色
                    public int black;//黑色
                    public int pink_B;//粉紅色
                }
            }
            /// <summary>
            /// The four slots start at 0. Two of the colour words here, red and orange_B, also lead
            /// fields of Body.Common.Fireman, but the classes share no storage or type.
            /// </summary>
            public class Fireman
            {
                public int red; //紅色
                public int orange_B;//橙色
                public int pink_A;//深粉紅色
                public int black;//黑色
            }
            /// <summary>
            /// Its two slots are named after items rather than colours, unlike the other flat hat
            /// classes around it.
            /// </summary>
            public class Kitchen //廚房
            {
                public int chef; //廚師帽
                public int pot; //煮鍋
            }
            /// <summary>
            /// Seven colour slots. Most of the names match the first segment of fields in
            /// Body.Common.Motorcycle, but this class spells green_Blue where the body class writes
            /// greenblue.
            /// </summary>
            public class Motorcycle //摩托車 -被後方的部分給蓋住了
            {
                public int red; //紅色
                public int orange_B; //橙色
                public int green_A; //墨綠色
                public int green_Blue; //藍綠色
                public int blue_B; //藍色
                public int purple_B; //深紫色
                public int pink_B; //深粉紅色           
            }
            /// <summary>
            /// The five field names are the same, in the same order, as those of
            /// Body.Common.Future, yet the two are separate types and assigning one does not affect
            /// the other.
            /// </summary>
            public class Virtual_Reality //虛擬實境 VR -被後方的部分給蓋住了
            {
                public int red;
                public int yellow;
                public int green_Light;//月亮綠色
                public int blue_Light;//月亮藍色
                public int pink_B; //深粉紅色
            }
            /// <summary>
            /// Medieval nests its options one or two levels deep instead of holding ints directly.
            /// Its crown and helmet objects are created when a Medieval is constructed, so a chain
            /// such as crown.king.small needs no null check unless code reassigns a link.
            /// </summary>
            public class Medieval //中世紀 
            {
                /// <summary>
                /// The field is declared before the Crown class it creates. Member order inside a
                /// C# class does not matter, so this compiles, and the initializer runs when
                /// Medieval is constructed.
                /// </summary>
                public Crown crown = new Crown();
                /// <summary>
                /// Medieval.Crown is unrelated to Accessory.Crown and Leaf.Crown. Each has its own
                /// fields, and inside Medieval the short name Crown binds to this one.
                /// </summary>
                public class Crown //皇冠
                {
                    /// <summary>
                    /// Field initializers run before any constructor body, so every new Crown
                    /// already carries a King.
                    /// </summary>
                    public King king = new King();
                    public class King
                    {
                        public int small; //小
                        public int large; //大
                    }
                }
                /// <summary>
                /// Runs after the crown initializer because field initializers execute in textual
                /// order.
                /// </summary>
                public Helmet helmet = new Helmet();
                public class Helmet
                {
                    public int cover_Face_Arrow;
                }
            }
            /// <summary>
            /// The only option sits one level down, so reading black_Ball_Red goes through
            /// longevity, which this initializer creates.
            /// </summary>
            public class Chinese //中國的紅帽
            {
                public Longevity longevity = new Longevity();
                public class Longevity
                {
                    public int black_Ball_Red;
                }
            }
            public class Farmer //農夫
            {
                public int triangle;
            }
            /// <summary>
            /// Japanese mixes direct int slots (asigaru, headband_Carnival) with nested option
            /// objects. The objects are created in written order: ninja, fuuraibou_Straw_Hat,
            /// japanese_Monk_Bamboo_Barrel, then paper_Samurai.
            /// </summary>
            public class Japanese //日本
            {
                public int asigaru;
                public Ninja ninja = new Ninja();
                public class Ninja
                {
                    /// <summary>
                    /// A double underscore separates two colour words, as in blue_B__Red, while a
                    /// single underscore stays inside one word such as blue_B.
                    /// </summary>
                    public int blue_B__Red;
                    public int red__Black;
                    public int black__Red;
                }
                public int headband_Carnival;//紅白條紋 
                public Fuuraibou_Straw_Hat fuuraibou_Straw_Hat = new Fuuraibou_Straw_Hat();
                /// <summary>
                /// Has the same two field names as Japanese_Monk_Bamboo_Barrel, but the types are
                /// not interchangeable, so copying between them has to be done field by field.
                /// </summary>
                public class Fuuraibou_Straw_Hat
                {
                    public int brown_B_Light;//淺棕色
                    public int brown_B_Dark;//深棕色
                }
                public Japanese_Monk_Bamboo_Barrel japanese_Monk_Bamboo_Barrel = new Japanese_Monk_Bamboo_Barrel();
                public class Japanese_Monk_Bamboo_Barrel
                {
                    public int brown_B_Light;//淺棕色
                    public int brown_B_Dark;//深棕色
                }
                public Paper_Samurai paper_Samurai = new Paper_Samurai();
                /// <summary>
                /// With fourteen slots this class has the most of any hat option. Its single-word
                /// colour names each stand for one slot.
                /// </summary>
                public class Paper_Samurai
                {
                    public int white;//白色 紅框
                    public int red;//紅色 白框 *
                    public int orange_A;//橙色 黑框
                    public int yellow;//亮黃色 黑框
                    public int green_A;//淺綠色 黑框
                    public int green_B;//亮綠色 黑框
                    public int greenblue;//藍綠色 黑框
                    public int blue_A;//藍色 黑框
                    public int blue_B;//藍色 白框
                    public int purple_B;//深紫色 黑框
                    public int pink_A;//深粉紅色 黑框
                    public int brown_A;//淺棕色 黑框
                    public int brown_B;//深棕色 黑框 *
                    public int black;//黑色 紅框
                }
            }
            /// <summary>
            /// Groups small add-on options. Constructing an Accessory creates flower (with small
            /// and large), heart (with small and large), autumn_Leaves, seashell, hairband, crown,
            /// robot_Beryl and bandage in that order.
            /// </summary>
            public class Accessory //配件
            {
                public int ocarina;
                public Flower flower = new Flower();
                public class Flower
                {
                    /// <summary>
                    /// Flower.Small and Flower.Large have identical field lists but are distinct
                    /// nested types. Both are also distinct from Heart.Small and Heart.Large.
                    /// </summary>
                    public Small small = new Small();
                    public class Small
                    {
                        public int yellow;
                        public int white;
                        public int red;
                        public int green;
                        public int blue;
                    }
                    public Large large = new Large();
                    public class Large
                    {
                        public int yellow;
                        public int white;
                        public int red;
                        public int green;
                        public int blue;
                    }
                }
                public Heart heart = new Heart();
                public class Heart
                {
                    /// <summary>
                    /// Inside Heart the short name Small binds to Heart.Small, the nearest
                    /// declaration, so this field has a different type from flower.small.
                    /// </summary>
                    public Small small = new Small();
                    public class Small
                    {
                        public int red;
                        public int pink;
                    }
                    public Large large = new Large();
                    public class Large
                    {
                        public int red;
                        public int pink;
                    }
                }
                public Autumn_Leaves autumn_Leaves = new Autumn_Leaves();
                public class Autumn_Leaves
                {
                    public int orange_A;
                }
                public Seashell seashell = new Seashell();
                public class Seashell
                {
                    public int white;
                }
                public Hairband hairband = new Hairband();
                public class Hairband
                {
                    /// <summary>
                    /// The slots sit three objects deep, at hairband.bowknot.right, and Right is
                    /// the only side declared under Bowknot.
                    /// </summary>
                    public Bowknot bowknot = new Bowknot();
                    public class Bowknot
                    {
                        public Right right = new Right();
                        public class Right
                        {
                            /// <summary>
                            /// Each of the nine slots joins two colour words with a double
                            /// underscore, and White is the second word in every one.
                            /// </summary>
                            public int red__White;
                            public int orange_A__White;
                            public int orange_B__White;
                            public int green_A__White;
                            public int blue_A__White;
                            public int purple_B__White;
                            public int pink_A__White;
                            public int brown_B__White;
                            public int black__White;
                        }
                    }
                }
                public Crown crown = new Crown();
                /// <summary>
                /// Here king is a plain int, whereas Medieval.Crown.king is a King object with
                /// small and large, so the two crown paths differ in type.
                /// </summary>
                public class Crown
                {
                    public int king;
                    public Queen queen = new Queen();
                    public class Queen
                    {
                        public int white;
                        public int yellow;
                    }
                }
                /// <summary>
                /// Uses four of the five field names from Virtual_Reality (all but pink_B), in a
                /// different order: green_Light, blue_Light, red, yellow.
                /// </summary>
                public Robot_Beryl robot_Beryl = new Robot_Beryl();
                public class Robot_Beryl
                {
                    public int green_Light;//月亮綠色 *
                    public int blue_Light;//月亮藍色     
                    public int red;//紅色  *
                    public int yellow;//黃色
                }
                public Bandage bandage = new Bandage();
                public class Bandage
                {
                    public int right;//繃帶
                }
            }
            /// <summary>
            /// Standard and Crown each hold a field named green_A_Brown_B, written with single
            /// underscores only. They are still separate slots on separate objects.
            /// </summary>
            public class Leaf
            {
                public Standard standard = new Standard();
                public class Standard
                {
                    public int green_A_Brown_B;//墨綠色 棕色
                }
                public Crown crown = new Crown();
                public class Crown
                {
                    public int green_A_Brown_B;
                }
                public Barbaric barbaric = new Barbaric();
                public class Barbaric
                {
                    public int red;
                }
            }
            //動物帽
            public class Animal
            {
                /// <summary>
                /// Every animal option is reached through head. The panda option is a bare int, and
                /// each other animal is an object with its own colour slots.
                /// </summary>
                public Head head = new Head();
                public class Head
                {
                    public int panda;
                    public Hen hen = new Hen();
                    public class Hen
                    {
                        public int white;
                        public int yellow;
                    }
                    public Duck duck = new Duck();
                    public class Duck
                    {
                        public int white;
                        public int yellow;
                    }
                    public Rabbit rabbit = new Rabbit();
                    public class Rabbit
                    {
                        public int white;
                    }
                    public Pig pig = new Pig();
                    public class Pig
                    {
                        public int skin;
                        public int black;
                    }
                    public Cat cat = new Cat();
                    /// <summary>
                    /// Twelve slots, the most of any animal. Colours appear as plain words such as
                    /// green and blue, where Monkey uses suffixed names such as green_B and blue_B.
                    /// </summary>
                    public class Cat
                    {
                        public int brown_B_Light;//淺棕色
                        public int brown_B_Dark;//深棕色
                        public int black;
                        public int grey;
                        public int white;
                        public int red;
                        public int yellow;
                        public int green;
                        public int greenblue;
                        public int blue;
                        public int purple;
                        public int pink;
                    }
                    public Mouse mouse = new Mouse();
                    public class Mouse
                    {
                        public int grey;
                        public int brown_B;//*
                    }
                    public Dog dog = new Dog();
                    /// <summary>
                    /// Dog adds a breed level, so its slots live under dog.beagle or dog.doge
                    /// rather than directly on dog.
                    /// </summary>
                    public class Dog
                    {
                        public Beagle beagle = new Beagle();
                        public class Beagle
                        {
                            public int brown_B;
                            public int grey;
                            public int black;
                        }
                        public Doge doge = new Doge();
                        public class Doge
                        {
                            public int brown_B;
                            public int brown_A;
                        }
                    }
                    public Monkey monkey = new Monkey();
                    public class Monkey
                    {
                        public int brown_B;//*
                        public int grey;
                        public int red;
                        public int orange_A;
                        public int green_B;
                        public int greenblue;
                        public int blue_B;
                        public int purple_B;
                        public int pink_A;
                        public int black;
                    }
                    public Squirrel squirrel = new Squirrel();
                    public class Squirrel
                    {
                        public int brown_B;//*
                        public int grey;
                    }
                    public Penguin penguin = new Penguin();
                    public class Penguin
                    {
                        public int black;
                        public int blue;
                    }
                    public Cow cow = new Cow();
                    /// <summary>
                    /// Cow and Horse declare the same two field names, brown_B and black. Bear adds
                    /// pink and Dinosaur adds green_A to that pair.
                    /// </summary>
                    public class Cow
                    {
                        public int brown_B;//*
                        public int black;
                    }
                    public Horse horse = new Horse();
                    public class Horse
                    {
                        public int brown_B;//*
                        public int black;
                    }
                    public Bear bear = new Bear();
                    public class Bear
                    {
                        public int brown_B;//*
                        public int black;
                        public int pink;
                    }
                    public Dinosaur dinosaur = new Dinosaur();
                    public class Dinosaur
                    {
                        public int brown_B;//*
                        public int black;
                        public int green_A;
                    }
                }
            }
        }


        //  身體
        public partial class Body
        {
            /// <summary>
            /// Unlike Hat, Body holds instances. Building a Body runs this initializer, and
            /// Common's own initializers then create every branch from worker down to nude.droop,
            /// so the whole Common tree is allocated at once.
            /// </summary>
            public Common common = new Common();
            //男女職業通用
            public class Common
            {
                /// <summary>
                /// A direct slot on Common, 0 until assigned like every other int in the tree.
                /// </summary>
                public int skeleton;
                public Worker worker = new Worker();              
                public class Worker
                {
                    public Cape_Overalls cape_Overalls = new Cape_Overalls();
                    /// <summary>
                    /// Cape_Overalls and Overalls list the same six names in the same order but are
                    /// separate types, so each holds its own set of values.
                    /// </summary>
                    public class Cape_Overalls
                    {
                        public int orange;
                        public int red;
                        public int blue;
                        public int green;
                        public int brown;
                        public int pink;
                    }
                    public Overalls overalls = new Overalls();
                    public class Overalls
                    {
                        public int orange;
                        public int red;
                        public int blue;
                        public int green;
                        public int brown;
                        public int pink;
                    }
                    public Overalls__Shirt_Long overalls__Shirt_Long = new Overalls__Shirt_Long();
                    public class Overalls__Shirt_Long
                    {
                        /// <summary>
                        /// Each field has two double-underscore segments, matching the two parts of
                        /// the class name Overalls__Shirt_Long.
                        /// </summary>
                        public int blue_B__Red;//*                      
                        public int blue_B__Green_B;//*
                        public int white__Red;//*
                        public int red__Orange_B;
                    }
                }
                public Researcher researcher = new Researcher();
                public class Researcher
                {
                    public Gown_Short gown_Short = new Gown_Short();
                    public class Gown_Short
                    {
                        /// <summary>
                        /// Three colour words per field. In white__Brown_B__Brown_B the last two
                        /// segments repeat Brown_B.
                        /// </summary>
                        public int white__Blue_A__Blue_B;//*                 
                        public int white__Pink__Blue_B;//*
                        public int white__Brown_B__Brown_B;//*
                    }
                    public Gown_Middle gown_Middle = new Gown_Middle();
                    public class Gown_Middle
                    {
                        /// <summary>
                        /// Every field starts with white and ends with Black, so the five options
                        /// differ only in the middle colour.
                        /// </summary>
                        public int white__Red__Black;
                        public int white__Green_A__Black;
                        public int white__Blue_A__Black;
                        public int white__Pink__Black;
                        public int white__Brown_A__Black;
                    }

                }
                public Police police = new Police();
                public class Police
                {
                    public Man man = new Man();
                    public class Man
                    {
                        /// <summary>
                        /// Five segments per field. The explicit "= 0" is the int default, so this
                        /// slot starts the same as its siblings.
                        /// </summary>
                        public int blue_B__Blue_B__Blue_B__Grey__Blue_B = 0;//藍色
                        public int green_A__Green_A__Green_A__Grey__Green_B;//墨綠色
                        public int black__Grey__Grey__Grey__Black;//黑色
                    }
                    public Woman woman = new Woman();
                    public class Woman
                    {
                        /// <summary>
                        /// Woman shares the blue and black field names with Man, and only Woman has
                        /// the pink_B field.
                        /// </summary>
                        public int blue_B__Blue_B__Blue_B__Grey__Blue_B;//藍色
                        public int black__Grey__Grey__Grey__Black;//黑色
                        public int pink_B__Pink_B__Pink_B__Grey__Pink_B;//粉紅色
                    }
                }
                public Fireman fireman = new Fireman();
                public class Fireman
                {
                    /// <summary>
                    /// Eight three-segment slots. Every field except red__Black__Black ends in Red,
                    /// and every middle segment except the one in black__Yellow__Red is Black.
                    /// </summary>
                    public int red__Black__Black;
                    public int orange_A__Black__Red;
                    public int orange_B__Black__Red;
                    public int blue_B__Black__Red;
                    public int brown_B__Black__Red;
                    public int grey__Black__Red;
                    public int black__Yellow__Red;
                    public int pink_A__Black__Red;
                }
                public Chef chef = new Chef();
                public class Chef
                {
                    public Apron_Short_Shirt_Long apron_Short_Shirt_Long = new Apron_Short_Shirt_Long();
                    public class Apron_Short_Shirt_Long
                    {
                        public int white__Red__Red;
                        public int white__Blue__Blue;
                    }
                }
                public Motorcycle motorcycle = new Motorcycle();
                public class Motorcycle
                {
                    /// <summary>
                    /// The field is named jacket_Cover_Belt while its type is
                    /// Jacket_Cover_Shirt_Belt, so code must use the field name exactly as written.
                    /// </summary>
                    public Jacket_Cover_Shirt_Belt jacket_Cover_Belt = new Jacket_Cover_Shirt_Belt();
                    public class Jacket_Cover_Shirt_Belt //夾克在下面包含封面 白色T-shirt 腰帶黑色
                    {
                        /// <summary>
                        /// Each field has four segments, one for each underscore-separated word of
                        /// the class name. In red__Red__Black__Red, for example, the third segment
                        /// is Black, as it is in every field here.
                        /// </summary>
                        public int red__Red__Black__Red;
                        public int orange_B__Orange_B__Black__Orange_B;
                        public int green_A__Green_A__Black__Green_A;
                        public int greenblue__Greenblue__Black__Greenblue;
                        public int blue_B__Blue_B__Black__Blue_B;
                        public int purple_B__Purple_B__Black__Purple_B;
                        public int pink_B__Pink_B__Black__Pink_B;
                    }
                }
                public Western western = new Western();
                public class Western
                {
                    public Neckerchief_Coat_Cover_Shirt_Trousers neckerchief_Coat_Cover_Shirt_Trousers = new Neckerchief_Coat_Cover_Shirt_Trousers();
                    public class Neckerchief_Coat_Cover_Shirt_Trousers
                    {
                        public int red__Brown_B__Brown_B__Blue_B;
                    }
                }
                public Medieval medieval = new Medieval();
                public class Medieval
                {
                    public Cape__Shirt_Long_Cover__Belt__Buckle__Trousers cape__Shirt_Long_Cover__Belt__Buckle__Trousers = new Cape__Shirt_Long_Cover__Belt__Buckle__Trousers();
                    public class Cape__Shirt_Long_Cover__Belt__Buckle__Trousers
                    {
                        public int red__Blue_B__Brown_B__Orange_B__Blue_B;
                    }
                    public Jacket_Cover_Shirt_Belt_Buckle_Trousers jacket_Cover_Shirt_Belt_Buckle_Trousers = new Jacket_Cover_Shirt_Belt_Buckle_Trousers();
                    public class Jacket_Cover_Shirt_Belt_Buckle_Trousers //夾克在下面包含封面 細長條狀顏色
                    {
                        /// <summary>
                        /// Yellow_4 carries a numeric suffix inside a segment, like blue_B_3 in
                        /// Male's jacket trousers, and it counts as part of that one segment.
                        /// </summary>
                        public int grey__Grey__Brown_B__Yellow_4__Grey;
                    }

                }
                public Chinese chinese = new Chinese();
                public class Chinese
                {
                    public Farmer farmer = new Farmer();
                    public class Farmer
                    {
                        public Waistcoat_Trousers waistcoat_Trousers = new Waistcoat_Trousers();
                        public class Waistcoat_Trousers
                        {
                            /// <summary>
                            /// This field starts with an upper-case letter, unlike its siblings. C#
                            /// names are case-sensitive, so it must be written Black__Brown_B.
                            /// </summary>
                            public int Black__Brown_B;
                        }
                    }
                }
                public Japanese japanese = new Japanese();
                public class Japanese
                {
                    public Ninja ninja = new Ninja();
                    public class Ninja
                    {
                        /// <summary>
                        /// Body Ninja has single-colour slots named blue_B, red and black, which
                        /// are the first segments of the hat Ninja's two-colour fields.
                        /// </summary>
                        public int blue_B;
                        public int red;
                        public int black;
                    }

                    public Samurai samurai = new Samurai();
                    public class Samurai
                    {
                        public Overalls_Shirt_Long_Cover_Trousers overalls_Shirt_Long_Cover_Trousers = new Overalls_Shirt_Long_Cover_Trousers();
                        public class Overalls_Shirt_Long_Cover_Trousers
                        {
                            public int brown_A__Red__Red;
                        }
                    }
                }
                public Primeval primeval = new Primeval();
                public class Primeval
                {
                    public int leaf;
                    public Hide hide = new Hide();
                    /// <summary>
                    /// Seven colour slots, reached as primeval.hide next to the bare leaf slot.
                    /// </summary>
                    public class Hide
                    {
                        public int orange;
                        public int brown_B;
                        public int yellow;
                        public int green_A;
                        public int greenblue;
                        public int purple_B;
                        public int pink_A;
                    }
                }
                public Future future = new Future();
                public class Future
                {
                    /// <summary>
                    /// Same five field names as the Virtual_Reality hat. They are still a separate
                    /// object under common.future.
                    /// </summary>
                    public int red;
                    public int yellow;
                    public int green_Light;//月亮綠色
                    public int blue_Light;//月亮藍色
                    public int pink_B; //深粉紅色
                }
                public Nude nude = new Nude();
                public class Nude
                {
                    /// <summary>
                    /// Nude has a standard field and Nude.Droop has another one. They are separate
                    /// slots, nude.standard and nude.droop.standard.
                    /// </summary>
                    public int standard;
                    public int slim;
                    public Droop droop = new Droop();
                    public class Droop
                    {
                        public int standard;
                        public int close;
                    }
                }
            }
            /// <summary>
            /// Created after common because initializers run in textual order. The Male
            /// initializers then create casual, sport, business, swim, chinese and japanese in
            /// turn.
            /// </summary>
            public Male male = new Male();
            public partial class Male
            {
                public Casual casual = new Casual();
                public class Casual
                {
                    /// <summary>
                    /// Inside Casual the name Common binds to Casual.Common, the nearest
                    /// declaration, not to Body.Common.
                    /// </summary>
                    public Common common = new Common();
                    public class Common
                    {
                        public Shirt shirt = new Shirt();
                        public class Shirt
                        {
                            /// <summary>
                            /// The leading underscore is needed because short is a C# keyword and
                            /// cannot be an identifier without @. The same applies to _long below.
                            /// </summary>
                            public _Short _short = new _Short();
                            public class _Short
                            {
                                public Trousers trousers = new Trousers();
                                public class Trousers
                                {
                                    /// <summary>
                                    /// Twenty-six two-segment slots. brown_A__brown_A and
                                    /// brown_A__brown_B use a lower-case second segment, so those
                                    /// fields must be spelled with the lower case.
                                    /// </summary>
                                    public int red__Red;
                                    public int red__Blue;
                                    public int orange__Orange;
                                    public int orange__Blue;
                                    public int orange__Brown_B;
                                    public int yellow__Orange;
                                    public int yellow__Blue;
                                    public int green_A__Green_A;
                                    public int green_A__Blue;
                                    public int green_B__Green_B;
                                    public int green_B__Blue;
                                    public int greenblue__Greenblue;
                                    public int greenblue__Blue;
                                    public int greenblue_Light__Blue;
                                    public int blue__Blue;
                                    public int blue__Red;
                                    public int purple__Purple;
                                    public int purple__Blue;
                                    public int purple__Red;
                                    public int brown_A__brown_A;
                                    public int brown_A__brown_B;
                                    public int brown_B__Black;
                                    public int brown_B__Blue;
                                    public int black__Brown_A;
                                    public int black__Brown_B;
                                    public int black__Blue;
                                }
                            }
                        }
                        public Jacket jacket = new Jacket();
                        public class Jacket
                        {
                            /// <summary>
                            /// Chain from casual.common.jacket down to the slots:
                            /// poloneck.shirt.trousers, with every link created on construction.
                            /// </summary>
                            public Poloneck poloneck = new Poloneck();

                            public class Poloneck
                            {
                                public Shirt shirt = new Shirt();
                                public class Shirt
                                {
                                    public Trousers trousers = new Trousers();
                                    public class Trousers
                                    {
                                        /// <summary>
                                        /// Three segments per field. blue_B_3__White__Blue_B_4 and
                                        /// blue_B_2__White__Blue_B_3 differ only in their numeric
                                        /// suffixes and are two distinct slots.
                                        /// </summary>
                                        public int red__White__Blue_B;

                                        public int red__Orange_B__Black;

                                        public int blue_B_3__White__Blue_B_4;

                                        public int blue_B_2__White__Blue_B_3;

                                        public int brown_B__White__Blue_B;

                                        public int brown_B__Orange_B__Blue_B;

                                        public int brown_B__Orange_A__Blue_B;

                                        public int black__White__Blue_B;

                                        public int black__Orange_B__Blue_B;

                                        public int black__Red__Blue_B;
                                    }
                                }
                            }
                        }
                    }
                    public Old old = new Old();
                    public class Old
                    {
                        /// <summary>
                        /// Waistcoat holds both trousers and shirt. Waistcoat.Trousers and
                        /// Shirt._Long.Trousers are different types with different fields, and the
                        /// short name Trousers binds to the nearest enclosing one.
                        /// </summary>
                        public Waistcoat waistcoat = new Waistcoat();
                        public class Waistcoat
                        {
                            public Trousers trousers = new Trousers();
                            public class Trousers
                            {
                                /// <summary>
                                /// Six two-segment slots, reached as old.waistcoat.trousers.
                                /// </summary>
                                public int orange_B__Blue_B;
                                public int orange_B__Brown_B;
                                public int brown_B__Brown_A;
                                public int grey__Grey;
                                public int black__Red;
                                public int black__Brown_B;
                            }
                            public Shirt shirt = new Shirt();
                            public class Shirt
                            {
                                public _Long _long = new _Long();
                                public class _Long
                                {
                                    public Trousers trousers = new Trousers();
                                    public class Trousers
                                    {
                                        /// <summary>
                                        /// Three segments each, reached as
                                        /// old.waistcoat.shirt._long.trousers.
                                        /// </summary>
                                        public int orange_B__Orange_A__Blue_B;
                                        public int grey__Black__Brown_B;
                                    }
                                }
                            }
                        }
                    }
                    public Children children = new Children();
                    public class Children
                    {
                        public Waistcoat waistcoat = new Waistcoat();
                        public class Waistcoat
                        {
                            public Shorts shorts = new Shorts();
                            public class Shorts
                            {
                                /// <summary>
                                /// Six two-segment slots. orange_B__Orange_A is the only one whose
                                /// two words differ.
                                /// </summary>
                                public int orange_B__Orange_A;
                                public int red__Red;
                                public int green_B__Green_B;
                                public int blue__Blue;
                                public int purple_B__Purple_B;
                                public int pink__Pink;
                            }
                        }
                    }
                }

                /// <summary>
                /// Sport and each nested level down to Waistcoat are partial, and each level here
                /// holds only a link field. No int slot is reached before
                /// sport.jacket.poloneck.cover.collar.waistcoat.shirt.
                /// </summary>
                public Sport sport = new Sport();
                public partial class Sport
                {
                    public Jacket jacket = new Jacket();
                    public partial class Jacket
                    {
                        public Poloneck poloneck = new Poloneck();
                        public partial class Poloneck
                        {
                            public Cover cover = new Cover();
                            public partial class Cover
                            {
                                public Collar collar = new Collar();
                                public partial class Collar
                                {
                                    public Waistcoat waistcoat = new Waistcoat();
                                    public partial class Waistcoat
                                    {
                                        /// <summary>
                                        /// From inside Waistcoat, the type name Shirt binds to the
                                        /// nearest Shirt in scope. Casual.Common.Shirt is nested in
                                        /// another branch and is not visible here.
                                        /// </summary>
                                        public Shirt shirt = new Shirt();
                                    }
                                }
                            }
                            /// <summary>
                            /// Created after cover in written order, so the whole cover chain
                            /// already exists when pocket is built.
                            /// </summary>
                            public Pocket pocket = new Pocket();
                        }
                    }
                }

                /// <summary>
                /// These four links are created after sport in written order, and all of them are
                /// non-null once a Male is constructed.
                /// </summary>
                public Business business = new Business();
                public Swim swim = new Swim();
                public Chinese chinese = new Chinese();
                public Japanese japanese = new Japanese();
            }
            /// <summary>
            /// The last initializer of Body, so a Body is fully built only after common, male and
            /// female have all been created.
            /// </summary>
            public Female female = new Female();
        }
    }
}
