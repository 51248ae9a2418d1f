/*
 * Declares a tree of nested classes that stores plain int values, grouped by furnishing kind,
 * colour, size variant and display state, for curtains, Furniture.A and Furniture.B pieces, and
 * room objects such as Clock, Calendar, Roll_Paper and Tissue_Box. There are no methods and no
 * static members: callers construct an outer instance and walk public fields, for example
 * curtain.red._2.open.full or furniture.b.bed.light.pink.color.front. Every class-typed field here
 * has a new-expression initializer, so constructing any level allocates its whole subtree at once,
 * and no null checks are needed along a path. The int leaves have no initializers and read as 0
 * until something assigns them. The parallel hide branches repeat part of the visible layout but
 * end in different leaf names, such as close.right or left instead of open, close.left, right and
 * front.
 */
using System;

public partial class _Tile : UnityEngine.MonoBehaviour {
    // ID
    /// <summary>
    /// ID
    /// </summary>
    public partial class Id {
        /// <summary>
        /// 家具
        /// </summary>
        public partial class Home {
            /// <summary>
            /// カーテン
            /// </summary>
            public class Curtain {
                /// <summary>
                /// RED系色カーテン
                /// </summary>
                public _Curtain_Color     red = new _Curtain_Color ();
                /// <summary>
                /// オレンジ系色カーテンA
                /// </summary>
                public _Curtain_Color orange_A = new _Curtain_Color ();
                /// <summary>
                /// オレンジ系色カーテンB
                /// </summary>
                public _Curtain_Color orange_B = new _Curtain_Color ();
                /// <summary>
                /// イエロー系色カーテン
                /// </summary>
                public _Curtain_Color  yellow = new _Curtain_Color ();
                /// <summary>
                /// グリーン系色カーテンA
                /// </summary>
                public _Curtain_Color green_A = new _Curtain_Color ();
                /// <summary>
                /// グリーン系色カーテンB
                /// </summary>
                public _Curtain_Color green_B = new _Curtain_Color ();
                /// <summary>
                /// グリーンブルー系色カーテン
                /// </summary>
                public _Curtain_Color    greenblue = new _Curtain_Color ();
                /// <summary>
                /// ブルー系色カーテンA
                /// </summary>
                public _Curtain_Color blue_A = new _Curtain_Color ();
                /// <summary>
                /// ブルー系色カーテンB
                /// </summary>
                public _Curtain_Color blue_B = new _Curtain_Color ();
                /// <summary>
                /// パープル系色カーテンA
                /// </summary>
                public _Curtain_Color purple_A = new _Curtain_Color ();
                /// <summary>
                /// パープル系色カーテンB
                /// </summary>
                public _Curtain_Color purple_B = new _Curtain_Color ();
                /// <summary>
                /// ピンク系色カーテンA
                /// </summary>
                public _Curtain_Color  pink_A = new _Curtain_Color ();
                /// <summary>
                /// ピンク系色カーテンB
                /// </summary>
                public _Curtain_Color  pink_B = new _Curtain_Color ();
                /// <summary>
                /// ブラウン系色カーテンA
                /// </summary>
                public _Curtain_Color brown_A = new _Curtain_Color ();
                /// <summary>
                /// ブラウン系色カーテンB
                /// </summary>
                public _Curtain_Color brown_B = new _Curtain_Color ();
                /// <summary>
                /// ホワイト系色カーテン
                /// </summary>
                public _Curtain          white = new _Curtain ();
                /// <summary>
                /// グレー系色カーテン
                /// </summary>
                public _Curtain_Color    grey = new _Curtain_Color ();
                /// <summary>
                /// ブラック系色カーテン
                /// </summary>
                public _Curtain          black = new _Curtain ();

                /// <summary>
                /// 隠れている
                /// </summary>
                public Hide hide = new Hide ();

                /// <summary>
                /// 隠れているもの
                /// </summary>
                public class Hide {
                    /// <summary>
                    /// RED系色カーテン
                    /// </summary>
                    public _Hide_Color     red = new _Hide_Color ();
                    /// <summary>
                    /// オレンジ系色カーテンA
                    /// </summary>
                    public _Hide_Color orange_A = new _Hide_Color ();
                    /// <summary>
                    /// オレンジ系色カーテンB
                    /// </summary>
                    public _Hide_Color orange_B = new _Hide_Color ();
                    /// <summary>
                    /// イエロー系色カーテン
                    /// </summary>
                    public _Hide_Color  yellow = new _Hide_Color ();
                    /// <summary>
                    /// グリーン系色カーテンA
                    /// </summary>
                    public _Hide_Color green_A = new _Hide_Color ();
                    /// <summary>
                    /// グリーン系色カーテンB
                    /// </summary>
                    public _Hide_Color green_B = new _Hide_Color ();
                    /// <summary>
                    /// グリーンブルー系色カーテン
                    /// </summary>
                    public _Hide_Color    greenblue = new _Hide_Color ();
                    /// <summary>
                    /// ブルー系色カーテンA
                    /// </summary>
                    public _Hide_Color blue_A = new _Hide_Color ();
                    /// <summary>
                    /// ブルー系色カーテンB
                    /// </summary>
                    public _Hide_Color blue_B = new _Hide_Color ();
                    /// <summary>
                    /// パープル系色カーテンA
                    /// </summary>
                    public _Hide_Color purple_A = new _Hide_Color ();
                    /// <summary>
                    /// パープル系色カーテンB
                    /// </summary>
                    public _Hide_Color purple_B = new _Hide_Color ();
                    /// <summary>
                    /// ピンク系色カーテンA
                    /// </summary>
                    public _Hide_Color  pink_A = new _Hide_Color ();
                    /// <summary>
                    /// ピンク系色カーテンB
                    /// </summary>
                    public _Hide_Color  pink_B = new _Hide_Color ();
                    /// <summary>
                    /// ブラウン系色カーテンA
                    /// </summary>
                    public _Hide_Color brown_A = new _Hide_Color ();
                    /// <summary>
                    /// ブラウン系色カーテンB
                    /// </summary>
                    public _Hide_Color brown_B = new _Hide_Color ();
                    /// <summary>
                    /// ホワイト系色カーテン
                    /// </summary>
                    public _Hide          white = new _Hide ();
                    /// <summary>
                    /// グレー系色カーテン
                    /// </summary>
                    public _Hide_Color    grey = new _Hide_Color ();
                    /// <summary>
                    /// ブラック系色カーテン
                    /// </summary>
                    public _Hide          black = new _Hide ();
                }

                // 開閉の色分類
                /// <summary>
                /// 開閉の色分類
                /// </summary>
                public class _Curtain_Color {
                    /// <summary>
                    /// _2, _3 and _4 are three independent _Curtain instances, each built by its
                    /// own initializer, so writing red._2.open.full leaves red._3 and red._4
                    /// untouched. Each _Curtain carries five int slots (open.full, open.half,
                    /// open.quarter, close.full, close.left), so one _Curtain_Color holds 15.
                    /// Sixteen Curtain fields use this type (red through brown_B, plus grey),
                    /// giving 16 × 15 = 240 slots. White and black are bare _Curtain and add 5
                    /// each, for 250 in the visible curtain tree. A loop over colours must handle
                    /// white and black separately, because they have no _2/_3/_4 level.
                    /// </summary>
                    public _Curtain _2 = new _Curtain ();
                    /// <summary>
                    /// A C# identifier cannot begin with a digit, so a bare 2 is not a legal field
                    /// name. The digit is the only thing that tells the three variants apart, and
                    /// nothing in this code links it to a numeric value. Code that picks a variant
                    /// from an integer needs its own mapping, for example a switch sending 3 to _3.
                    /// The members run _2, _3 and _4 only, so a lookup for any other number has no
                    /// target in this class.
                    /// </summary>
                    public _Curtain _3 = new _Curtain ();
                    /// <summary>
                    /// Adding a _5 here would need a matching change in _Hide_Color if the hidden
                    /// tree is to keep one close.right slot per visible variant. Nothing ties the
                    /// two classes together, and the compiler would not flag a mismatch between
                    /// them. Each extra variant adds 15 visible slots per colour entry.
                    /// </summary>
                    public _Curtain _4 = new _Curtain ();
                }

                /// <summary>
                /// 開閉
                /// </summary>
                public class _Curtain {
                    /// <summary>
                    /// 開く
                    /// </summary>
                    public Open    open = new Open ();

                    /// <summary>
                    /// 閉じる
                    /// </summary>
                    public Close   close = new Close ();

                    /// <summary>
                    /// 開く
                    /// </summary>
                    public class Open {
                        /// <summary>
                        /// 全開
                        /// </summary>
                        public int   full;
                        /// <summary>
                        /// 半開
                        /// </summary>
                        public int   half;
                        /// <summary>
                        /// 4分の1
                        /// </summary>
                        public int quarter;
                    }

                    /// <summary>
                    /// 閉じる
                    /// </summary>
                    public class Close {
                        /// <summary>
                        /// 全閉
                        /// </summary>
                        public int    full;
                        /// <summary>
                        /// 左閉
                        /// </summary>
                        public int    left;
                    }
                }

                // 隠れている色分類

                /// <summary>
                /// 隠れている色分類
                /// </summary>
                public class _Hide_Color {
                    /// <summary>
                    /// _Hide_Color mirrors the three variants of _Curtain_Color, but each variant
                    /// is a _Hide, which holds only close.right. Each colour entry here therefore
                    /// carries 3 int slots instead of 15. With 16 colour fields of this type in
                    /// Hide, and white and black as bare _Hide, the hidden curtain tree holds 16 ×
                    /// 3 + 2 = 50 ints. Inside Curtain the simple name _Hide resolves to
                    /// Curtain._Hide, the only type of that name declared here.
                    /// </summary>
                    public _Hide _2 = new _Hide ();
                    /// <summary>
                    /// A value stored in hide.red._3.close.right lives in a different object from
                    /// red._3 in the visible tree, because every initializer creates a fresh
                    /// instance and the two trees share none. Code that uses a visible variant
                    /// together with its hidden counterpart must read or write both paths. For
                    /// example, it would set red._3.close.left and hide.red._3.close.right side by
                    /// side.
                    /// </summary>
                    public _Hide _3 = new _Hide ();
                    /// <summary>
                    /// Like its neighbours, _4 is created when a _Hide_Color is constructed, so
                    /// hide.grey._4.close.right can be read straight after construction and yields
                    /// 0. Curtain's hide field and all eighteen colour fields of Hide are
                    /// initialised the same way. A new Curtain therefore already contains the full
                    /// 50-slot hidden tree next to the 250-slot visible one.
                    /// </summary>
                    public _Hide _4 = new _Hide ();
                }

                /// <summary>
                /// 閉じる
                /// </summary>
                public class _Hide {
                    /// <summary>
                    /// 閉じる
                    /// </summary>
                    public Close   close = new Close ();

                    /// <summary>
                    /// 閉じる
                    /// </summary>
                    public class Close {
                        /// <summary>
                        /// 右閉
                        /// </summary>
                        public int    right;
                    }
                }
            }

            /// <summary>
            /// 家具
            /// </summary>
            public class Furniture {
                /// <summary>
                /// 家具A
                /// </summary>
                public A               a = new A ();
                /// <summary>
                /// 家具B
                /// </summary>
                public B               b = new B ();

                /// <summary>
                /// 家具A
                /// </summary>
                public class A {
                    /// <summary>
                    /// 赤イス
                    /// </summary>
                    public int chair_Red;

                    /// <summary>
                    /// 机
                    /// </summary>
                    public Table    table = new Table ();
                    /// <summary>
                    /// イス
                    /// </summary>
                    public Chair    chair = new Chair ();
                    /// <summary>
                    /// ソファー
                    /// </summary>
                    public Sofa      sofa = new Sofa ();
                    /// <summary>
                    /// 丸イス
                    /// </summary>
                    public Chair_Circle chair_Circle = new Chair_Circle ();

                    /// <summary>
                    /// 机
                    /// </summary>
                    public class Table {
                        /// <summary>
                        /// 標準
                        /// </summary>
                        public Standard standard = new Standard ();
                        /// <summary>
                        /// 丸
                        /// </summary>
                        public Circle     circle = new Circle ();

                        /// <summary>
                        /// 標準
                        /// </summary>
                        public class Standard {
                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public One one = new One ();
                            /// <summary>
                            /// サイズ2
                            /// </summary>
                            public Two two = new Two ();

                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public class One {
                                /// <summary>
                                /// Standard.One splits into a and b, each of its own nested type.
                                /// Inside One, the simple name A binds to One.A rather than
                                /// Furniture.A, because C# name lookup searches the innermost
                                /// enclosing type first; the same holds for B. If One.A were
                                /// removed or renamed, A here would resolve outward to Furniture.A
                                /// and the field type would change without a compile error at this
                                /// line. Edits to these short names should therefore be checked
                                /// against the enclosing scopes.
                                /// </summary>
                                public A a = new A ();
                                /// <summary>
                                /// b has the same four int slots as a (brown_B, brown_A,
                                /// brown_B_Dark, black), so a size-one standard table exposes 8
                                /// ints in total. One.A and One.B are distinct types with identical
                                /// members, so a value of one cannot be assigned to a field of the
                                /// other. Copying between them has to go field by field, and a
                                /// helper meant for both needs a separate overload for each type.
                                /// </summary>
                                public B b = new B ();

                                /// <summary>
                                /// One.A holds four int colour slots and no nested objects, so it
                                /// is fully usable as soon as new One() runs, with every slot at 0.
                                /// Only the visible table tree has this class. Furniture.A.Hide
                                /// declares chair alone, so tables have no hidden variant anywhere
                                /// in this tree.
                                /// </summary>
                                public class A {
                                    /// <summary>
                                    /// brown_B
                                    /// </summary>
                                    public int  brown_B;
                                    /// <summary>
                                    /// brown_A
                                    /// </summary>
                                    public int  brown_A;
                                    /// <summary>
                                    /// brown_B_Dark
                                    /// </summary>
                                    public int  brown_B_Dark;
                                    /// <summary>
                                    /// black
                                    /// </summary>
                                    public int       black;
                                }

                                /// <summary>
                                /// One.B repeats One.A member for member. Because the names match,
                                /// table.standard.one.a.black and table.standard.one.b.black read
                                /// the same way, but they are separate storage. If callers rely on
                                /// the names lining up, a renamed slot here must be renamed in
                                /// One.A too, since the compiler checks each path on its own.
                                /// </summary>
                                public class B {
                                    /// <summary>
                                    /// brown_B
                                    /// </summary>
                                    public int  brown_B;
                                    /// <summary>
                                    /// brown_A
                                    /// </summary>
                                    public int  brown_A;
                                    /// <summary>
                                    /// brown_B_Dark
                                    /// </summary>
                                    public int  brown_B_Dark;
                                    /// <summary>
                                    /// black
                                    /// </summary>
                                    public int       black;
                                }
                            }

                            /// <summary>
                            /// サイズ2
                            /// </summary>
                            public class Two {
                                /// <summary>
                                /// Two has three members, a, b and c, against One's two, and each
                                /// member holds one int instead of four. The slot names inside
                                /// Two's types also differ from One's. A path written for size one,
                                /// such as standard.one.a.brown_A, has no counterpart under
                                /// standard.two, so code that picks a size at run time cannot share
                                /// a single field path across them.
                                /// </summary>
                                public A a = new A ();
                                /// <summary>
                                /// Inside Two, B binds to Two.B and shadows Furniture.B, the class
                                /// that holds bed, cabinet and the other pieces declared further
                                /// down. Two.B and Two.C both expose white__Black, so
                                /// standard.two.b.white__Black and standard.two.c.white__Black are
                                /// separate int slots with the same name.
                                /// </summary>
                                public B b = new B ();
                                /// <summary>
                                /// c is the third member, and only Two has one. Size two therefore
                                /// holds three ints in total: a.brown_B_Light__Brown_B,
                                /// b.white__Black and c.white__Black, against eight under size one.
                                /// Counting circle.wood as well (three per size, six in all), a
                                /// visible table stores 11 + 6 = 17 int slots.
                                /// </summary>
                                public C c = new C ();

                                /// <summary>
                                /// Two.A has one int whose name joins two colour names with a
                                /// double underscore. There is no second slot, so the value stored
                                /// there serves both names, and code cannot keep separate values
                                /// for the two colours under this path. The same joined form
                                /// appears in white__Black below and in the sofa's Fabric fields.
                                /// </summary>
                                public class A {
                                    /// <summary>
                                    /// brown_B_Light or brown_B
                                    /// </summary>
                                    public int      brown_B_Light__Brown_B;
                                }
                                /// <summary>
                                /// Two.B and Two.C have identical bodies, a single white__Black
                                /// int, yet they are distinct types, so a method that accepts one
                                /// will not accept the other. Renaming the slot in one without the
                                /// other breaks any caller that reads both through the same field
                                /// name.
                                /// </summary>
                                public class B {
                                    /// <summary>
                                    /// white or Black
                                    /// </summary>
                                    public int           white__Black;
                                }
                                /// <summary>
                                /// C is the last nested type of Two. Two builds each member with
                                /// its own initializer and has no collection to append to. Adding a
                                /// fourth member therefore means declaring a new class plus a field
                                /// next to c.
                                /// </summary>
                                public class C {
                                    /// <summary>
                                    /// white or Black
                                    /// </summary>
                                    public int           white__Black;
                                }
                            }
                        }

                        /// <summary>
                        /// 丸
                        /// </summary>
                        public class Circle {
                            /// <summary>
                            /// 木
                            /// </summary>
                            public Wood wood = new Wood ();

                            /// <summary>
                            /// 木
                            /// </summary>
                            public class Wood {
                                /// <summary>
                                /// サイズ1
                                /// </summary>
                                public Size_1 size_1 = new Size_1 ();
                                /// <summary>
                                /// サイズ2
                                /// </summary>
                                public Size_2 size_2 = new Size_2 ();

                                /// <summary>
                                /// サイズ1
                                /// </summary>
                                public class Size_1 {
                                    /// <summary>
                                    /// brown_B
                                    /// </summary>
                                    public int brown_B;
                                    /// <summary>
                                    /// brown_A
                                    /// </summary>
                                    public int brown_A;
                                    /// <summary>
                                    /// brown_B_Dark
                                    /// </summary>
                                    public int brown_B_Dark;
                                }

                                /// <summary>
                                /// サイズ2
                                /// </summary>
                                public class Size_2 {
                                    /// <summary>
                                    /// brown_B
                                    /// </summary>
                                    public int  brown_B;
                                    /// <summary>
                                    /// brown_A
                                    /// </summary>
                                    public int  brown_A;
                                    /// <summary>
                                    /// brown_B_Dark
                                    /// </summary>
                                    public int  brown_B_Dark;
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// イス
                    /// </summary>
                    public class Chair {
                        /// <summary>
                        /// サイズ1
                        /// </summary>
                        public One one = new One ();
                        /// <summary>
                        /// サイズ2
                        /// </summary>
                        public Two two = new Two ();

                        /// <summary>
                        /// サイズ1
                        /// </summary>
                        public class One {
                            /// <summary>
                            /// Chair.One has only an a member, unlike Table.Standard.One, which has
                            /// a and b. Its A holds Chair_ objects rather than ints, so each colour
                            /// adds one more level, as in chair.one.a.brown_B.right and
                            /// chair.one.a.brown_B.front. From this scope the name Chair_ resolves
                            /// outward to Furniture.A.Chair_, the class with right and front.
                            /// </summary>
                            public A a = new A ();

                            /// <summary>
                            /// Chair.One.A has four Chair_ fields, each a new instance, so a
                            /// size-one visible chair holds 4 × 2 = 8 int slots. The colour names
                            /// match those of Table.Standard.One.A, but here each colour is an
                            /// object with two slots rather than a single int. Code moving from
                            /// table colours to chair colours must append .right or .front to reach
                            /// a value.
                            /// </summary>
                            public class A {
                                /// <summary>
                                /// brown_B
                                /// </summary>
                                public Chair_ brown_B = new Chair_ ();
                                /// <summary>
                                /// brown_A
                                /// </summary>
                                public Chair_ brown_A = new Chair_ ();
                                /// <summary>
                                /// brown_B_Dark
                                /// </summary>
                                public Chair_ brown_B_Dark = new Chair_ ();
                                /// <summary>
                                /// black
                                /// </summary>
                                public Chair_ black = new Chair_ ();
                            }
                        }

                        /// <summary>
                        /// サイズ2
                        /// </summary>
                        public class Two {
                            /// <summary>
                            /// Chair.Two has only a b member, with no a, and inside Two the name B
                            /// resolves to Two.B, shadowing Furniture.B. Size two thus holds a
                            /// single Chair_ with 2 int slots. Together with size one, the visible
                            /// chair tree holds 10.
                            /// </summary>
                            public B b = new B ();

                            /// <summary>
                            /// The one field of Chair.Two.B, white_Black, uses a single underscore,
                            /// while Table.Standard.Two uses white__Black with two. Paths such as
                            /// chair.two.b.white_Black and table.standard.two.b.white__Black must
                            /// be spelled differently, even though they sit at matching depths.
                            /// </summary>
                            public class B {
                                /// <summary>
                                /// White or Black
                                /// </summary>
                                public Chair_ white_Black = new Chair_ ();
                            }
                        }
                    }

                    /// <summary>
                    /// イス
                    /// </summary>
                    public class Chair_ {
                        /// <summary>
                        /// right
                        /// </summary>
                        public int right;
                        /// <summary>
                        /// front
                        /// </summary>
                        public int front;
                    }

                    /// <summary>
                    /// ソファー
                    /// </summary>
                    public class Sofa {
                        /// <summary>
                        /// 本皮
                        /// </summary>
                        public Leather leather = new Leather ();
                        /// <summary>
                        /// ファブリック
                        /// </summary>
                        public Fabric    fabric = new Fabric ();

                        /// <summary>
                        /// 本皮
                        /// </summary>
                        public class Leather {
                            /// <summary>
                            /// brown_A
                            /// </summary>
                            public int brown_A;
                            /// <summary>
                            /// brown_B_1
                            /// </summary>
                            public int brown_B_1;
                            /// <summary>
                            /// brown_B_2
                            /// </summary>
                            public int brown_B_2;
                            /// <summary>
                            /// grey
                            /// </summary>
                            public int grey;
                            /// <summary>
                            /// black
                            /// </summary>
                            public int black;
                            /// <summary>
                            /// red
                            /// </summary>
                            public int red;
                            /// <summary>
                            /// green_A
                            /// </summary>
                            public int green_A;
                            /// <summary>
                            /// green_B
                            /// </summary>
                            public int green_B;
                            /// <summary>
                            /// greenblue
                            /// </summary>
                            public int greenblue;
                            /// <summary>
                            /// blue_A
                            /// </summary>
                            public int blue_A;
                            /// <summary>
                            /// blue_B
                            /// </summary>
                            public int blue_B;
                            /// <summary>
                            /// pink_B_1
                            /// </summary>
                            public int pink_B_1;
                            /// <summary>
                            /// pink_B_2
                            /// </summary>
                            public int pink_B_2;
                            /// <summary>
                            /// white
                            /// </summary>
                            public int white;
                        }

                        /// <summary>
                        /// ファブリック
                        /// </summary>
                        public class Fabric {
                            /// <summary>
                            /// white or Brown_B_Light
                            /// </summary>
                            public int white__Brown_B_Light;
                            /// <summary>
                            /// brown_A or Brown_B_Light
                            /// </summary>
                            public int brown_A__Brown_B_Light;
                            /// <summary>
                            /// black or Brown_B_Dark
                            /// </summary>
                            public int black__Brown_B_Dark;
                        }
                    }

                    /// <summary>
                    /// 丸イス
                    /// </summary>
                    public class Chair_Circle {
                        /// <summary>
                        /// brown_B
                        /// </summary>
                        public int brown_B;
                        /// <summary>
                        /// red
                        /// </summary>
                        public int red;
                        /// <summary>
                        /// pink_B
                        /// </summary>
                        public int pink_B;
                    }

                    /// <summary>
                    /// 隠れている
                    /// </summary>
                    public Hide hide = new Hide ();

                    /// <summary>
                    /// 隠れている
                    /// </summary>
                    public class Hide {
                        /// <summary>
                        /// イス
                        /// </summary>
                        public Chair chair = new Chair ();

                        /// <summary>
                        /// イス
                        /// </summary>
                        public class Chair {
                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public One one = new One ();
                            /// <summary>
                            /// サイズ2
                            /// </summary>
                            public Two two = new Two ();

                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public class One {
                                /// <summary>
                                /// Hide.Chair.One repeats the layout of the visible Chair.One, but
                                /// inside Furniture.A.Hide the name Chair_ resolves to Hide.Chair_,
                                /// which has only left. Name lookup from here reaches Hide before
                                /// it reaches Furniture.A, so the same text Chair_ names a
                                /// different type than it does in the visible Chair.One.A. Moving
                                /// this class outside Hide would change which Chair_ it uses.
                                /// </summary>
                                public A a = new A ();

                                /// <summary>
                                /// Hide.Chair.One.A has the same four colour names as the visible
                                /// Chair.One.A, each a Chair_ with one int, so the hidden size-one
                                /// chair holds 4 slots against 8 visible. A path such as
                                /// hide.chair.one.a.black.left sits beside chair.one.a.black.right
                                /// and .front in the visible tree. The two trees share no objects,
                                /// so code using both must write both.
                                /// </summary>
                                public class A {
                                    /// <summary>
                                    /// brown_B
                                    /// </summary>
                                    public Chair_ brown_B = new Chair_ ();
                                    /// <summary>
                                    /// brown_A
                                    /// </summary>
                                    public Chair_ brown_A = new Chair_ ();
                                    /// <summary>
                                    /// brown_B_Dark
                                    /// </summary>
                                    public Chair_ brown_B_Dark = new Chair_ ();
                                    /// <summary>
                                    /// black
                                    /// </summary>
                                    public Chair_      black = new Chair_ ();
                                }
                            }

                            /// <summary>
                            /// サイズ2
                            /// </summary>
                            public class Two {
                                /// <summary>
                                /// Hide.Chair.Two, like the visible Chair.Two, has only b. Inside
                                /// this Two, the name B resolves to Hide.Chair.Two.B, because
                                /// lookup finds the nested class before it reaches Furniture.B.
                                /// </summary>
                                public B b = new B ();

                                /// <summary>
                                /// The white_Black field of Hide.Chair.Two.B is a Hide.Chair_ with
                                /// one left slot, so the hidden chair tree holds 4 + 1 = 5 ints
                                /// against 10 visible. The declarations that follow, Furniture.B
                                /// with its own hide.bed and then Object, use the same pattern of
                                /// eagerly built objects with int leaves. In the hidden bed tree,
                                /// _Bed likewise narrows the visible right and front to a single
                                /// left.
                                /// </summary>
                                public class B {
                                    /// <summary>
                                    /// White or Black
                                    /// </summary>
                                    public Chair_  white_Black = new Chair_ ();
                                }
                            }
                        }

                        /// <summary>
                        /// イス
                        /// </summary>
                        public class Chair_ {
                            /// <summary>
                            /// left
                            /// </summary>
                            public int left;
                        }
                    }
                }

                /// <summary>
                /// 家具B
                /// </summary>
                public class B {
                    /// <summary>
                    /// ベッド
                    /// </summary>
                    public Bed       bed = new Bed ();
                    /// <summary>
                    /// 棚
                    /// </summary>
                    public Cabinet cabinet = new Cabinet ();
                    /// <summary>
                    /// 本棚
                    /// </summary>
                    public Bookcase bookcase = new Bookcase ();
                    /// <summary>
                    /// タンス
                    /// </summary>
                    public Armoire armoire = new Armoire ();
                    /// <summary>
                    /// 鏡
                    /// </summary>
                    public Mirror     mirror = new Mirror ();

                    /// <summary>
                    /// 隠れている
                    /// </summary>
                    public Hide hide = new Hide ();

                    /// <summary>
                    /// ベッド
                    /// </summary>
                    public class Bed {
                        /// <summary>
                        /// Brown_B_2
                        /// </summary>
                        public Brown_B_2 brown_B_2 = new Brown_B_2 ();
                        /// <summary>
                        /// Brown_B_3
                        /// </summary>
                        public Brown_B_3 brown_B_3 = new Brown_B_3 ();
                        /// <summary>
                        /// 照明
                        /// </summary>
                        public Light     light = new Light ();

                        /// <summary>
                        /// Brown_B_2
                        /// </summary>
                        public class Brown_B_2 {
                            /// <summary>
                            /// Pink
                            /// </summary>
                            public _Bed     pink_A = new _Bed ();
                            /// <summary>
                            /// Orange
                            /// </summary>
                            public _Bed   orange_B = new _Bed ();
                            /// <summary>
                            /// Green
                            /// </summary>
                            public _Bed    green_A = new _Bed ();
                            /// <summary>
                            /// Blue
                            /// </summary>
                            public _Bed     blue_A = new _Bed ();
                            /// <summary>
                            /// Purple
                            /// </summary>
                            public _Bed   purple_B = new _Bed ();
                            /// <summary>
                            /// White
                            /// </summary>
                            public _Bed        white = new _Bed ();
                        }

                        /// <summary>
                        /// Brown_B_3
                        /// </summary>
                        public class Brown_B_3 {
                            /// <summary>
                            /// Pink
                            /// </summary>
                            public _Bed    pink_B = new _Bed ();
                            /// <summary>
                            /// Orange
                            /// </summary>
                            public _Bed   orange_B = new _Bed ();
                            /// <summary>
                            /// Green
                            /// </summary>
                            public _Bed   green_B = new _Bed ();
                            /// <summary>
                            /// Blue
                            /// </summary>
                            public _Bed    blue_B = new _Bed ();
                            /// <summary>
                            /// Purple
                            /// </summary>
                            public _Bed  purple_B = new _Bed ();
                            /// <summary>
                            /// White
                            /// </summary>
                            public _Bed       white = new _Bed ();
                        }

                        /// <summary>
                        /// 照明
                        /// </summary>
                        public class Light {
                            /// <summary>
                            /// Orange
                            /// </summary>
                            public _Bed_Light orange = new _Bed_Light ();
                            /// <summary>
                            /// Green
                            /// </summary>
                            public _Bed_Light  green = new _Bed_Light ();
                            /// <summary>
                            /// Blue
                            /// </summary>
                            public _Bed_Light   blue = new _Bed_Light ();
                            /// <summary>
                            /// Pink
                            /// </summary>
                            public _Bed_Light   pink = new _Bed_Light ();
                        }

                        /// <summary>
                        /// ベッド
                        /// </summary>
                        public class _Bed {
                            /// <summary>
                            /// right
                            /// </summary>
                            public int right;
                            /// <summary>
                            /// front
                            /// </summary>
                            public int front;
                        }
                        /// <summary>
                        /// 照明
                        /// </summary>
                        public class _Bed_Light {
                            /// <summary>
                            /// White
                            /// </summary>
                            public _Bed  white = new _Bed ();
                            /// <summary>
                            /// Red || Orange || Green || Blue || Pink
                            /// </summary>
                            public _Bed  color = new _Bed ();
                        }
                    }
                    /// <summary>
                    /// 棚
                    /// </summary>
                    public class Cabinet {
                        /// <summary>
                        /// small_Two_Tier
                        /// </summary>
                        public Cabinet_ small_Two_Tier = new Cabinet_ ();
                    }
                    /// <summary>
                    /// 本棚
                    /// </summary>
                    public class Bookcase {
                        /// <summary>
                        /// size_1_1
                        /// </summary>
                        public Cabinet_  size_1_1 = new Cabinet_ ();
                        /// <summary>
                        /// size_1_2
                        /// </summary>
                        public Cabinet_  size_1_2 = new Cabinet_ ();
                    }
                    /// <summary>
                    /// タンス
                    /// </summary>
                    public class Armoire {
                        /// <summary>
                        /// Hide
                        /// </summary>
                        public Cabinet_      hide = new Cabinet_ ();
                        /// <summary>
                        /// Dressing
                        /// </summary>
                        public Cabinet_  dressing = new Cabinet_ ();
                    }

                    /// <summary>
                    /// Cabinet
                    /// </summary>
                    public class Cabinet_ {
                        /// <summary>
                        /// brown_A
                        /// </summary>
                        public int                   brown_A;
                        /// <summary>
                        /// brown_B
                        /// </summary>
                        public Brown_B               brown_B = new Brown_B ();
                        /// <summary>
                        /// orange_B
                        /// </summary>
                        public int                  orange_B;
                        /// <summary>
                        /// green_B
                        /// </summary>
                        public int                   green_B;
                        /// <summary>
                        /// blue_B
                        /// </summary>
                        public int                    blue_B;
                        /// <summary>
                        /// purple_B
                        /// </summary>
                        public int                  purple_B;
                        /// <summary>
                        /// pink_B
                        /// </summary>
                        public int                   pink_B;
                        /// <summary>
                        /// white
                        /// </summary>
                        public int                      white;

                        /// <summary>
                        /// brown_B
                        /// </summary>
                        public class Brown_B {
                            /// <summary>
                            /// ..._2
                            /// </summary>
                            public int _2;
                            /// <summary>
                            /// ..._3
                            /// </summary>
                            public int _3;
                            /// <summary>
                            /// ..._4
                            /// </summary>
                            public int _4;
                        }
                    }

                    /// <summary>
                    /// 鏡
                    /// </summary>
                    public class Mirror {
                        /// <summary>
                        /// white
                        /// </summary>
                        public int        white;
                        /// <summary>
                        /// brown_B_Light
                        /// </summary>
                        public int brown_B_Light;
                        /// <summary>
                        /// brown_B_Middle
                        /// </summary>
                        public int brown_B_Middle;
                        /// <summary>
                        /// brown_B_Dark
                        /// </summary>
                        public int  brown_B_Dark;
                        /// <summary>
                        /// green_A
                        /// </summary>
                        public int        green_A;
                        /// <summary>
                        /// blue_A
                        /// </summary>
                        public int         blue_A;
                        /// <summary>
                        /// pink_A
                        /// </summary>
                        public int       pink_A;
                        /// <summary>
                        /// black
                        /// </summary>
                        public int        black;
                    }

                    /// <summary>
                    /// 隠れている
                    /// </summary>
                    public class Hide {
                        /// <summary>
                        /// ベッド
                        /// </summary>
                        public Bed  bed = new Bed ();

                        /// <summary>
                        /// ベッド
                        /// </summary>
                        public class Bed {
                            /// <summary>
                            /// Brown_B_2
                            /// </summary>
                            public Brown_B_2 brown_B_2 = new Brown_B_2 ();
                            /// <summary>
                            /// Brown_B_3
                            /// </summary>
                            public Brown_B_3 brown_B_3 = new Brown_B_3 ();
                            /// <summary>
                            /// 照明
                            /// </summary>
                            public Light     light = new Light ();

                            /// <summary>
                            /// Brown_B_2
                            /// </summary>
                            public class Brown_B_2 {
                                /// <summary>
                                /// Pink
                                /// </summary>
                                public _Bed     pink_A = new _Bed ();
                                /// <summary>
                                /// Orange
                                /// </summary>
                                public _Bed   orange_B = new _Bed ();
                                /// <summary>
                                /// Green
                                /// </summary>
                                public _Bed    green_A = new _Bed ();
                                /// <summary>
                                /// Blue
                                /// </summary>
                                public _Bed     blue_A = new _Bed ();
                                /// <summary>
                                /// Purple
                                /// </summary>
                                public _Bed   purple_B = new _Bed ();
                                /// <summary>
                                /// White
                                /// </summary>
                                public _Bed        white = new _Bed ();
                            }

                            /// <summary>
                            /// Brown_B_3
                            /// </summary>
                            public class Brown_B_3 {
                                /// <summary>
                                /// Pink
                                /// </summary>
                                public _Bed    pink_B = new _Bed ();
                                /// <summary>
                                /// Orange
                                /// </summary>
                                public _Bed   orange_B = new _Bed ();
                                /// <summary>
                                /// Green
                                /// </summary>
                                public _Bed   green_B = new _Bed ();
                                /// <summary>
                                /// Blue
                                /// </summary>
                                public _Bed    blue_B = new _Bed ();
                                /// <summary>
                                /// Purple
                                /// </summary>
                                public _Bed  purple_B = new _Bed ();
                                /// <summary>
                                /// White
                                /// </summary>
                                public _Bed       white = new _Bed ();
                            }

                            /// <summary>
                            /// 照明
                            /// </summary>
                            public class Light {
                                /// <summary>
                                /// Orange
                                /// </summary>
                                public _Bed_Light orange = new _Bed_Light ();
                                /// <summary>
                                /// Green
                                /// </summary>
                                public _Bed_Light  green = new _Bed_Light ();
                                /// <summary>
                                /// Blue
                                /// </summary>
                                public _Bed_Light   blue = new _Bed_Light ();
                                /// <summary>
                                /// Pink
                                /// </summary>
                                public _Bed_Light   pink = new _Bed_Light ();
                            }

                            /// <summary>
                            /// ベッド
                            /// </summary>
                            public class _Bed {
                                /// <summary>
                                /// left
                                /// </summary>
                                public int left;
                            }

                            /// <summary>
                            /// 照明
                            /// </summary>
                            public class _Bed_Light {
                                /// <summary>
                                /// White
                                /// </summary>
                                public _Bed  white = new _Bed ();
                                /// <summary>
                                /// Red || Orange || Green || Blue || Pink
                                /// </summary>
                                public _Bed color = new _Bed ();
                            }
                        }
                    }

                }
            }

            /// <summary>
            /// オブジェクト
            /// </summary>
            public partial class Object {
                /// <summary>
                /// スイッチ
                /// </summary>
                public int               button_Switch;
                /// <summary>
                /// 時計
                /// </summary>
                public Clock                   clock = new Clock ();
                /// <summary>
                /// 机上カレンダー
                /// </summary>
                public Calendar             calendar = new Calendar ();
                /// <summary>
                /// トイレットペーパー
                /// </summary>
                public Roll_Paper         roll_Paper = new Roll_Paper ();
                /// <summary>
                /// ティッシュ箱
                /// </summary>
                public Tissue_Box         tissue_Box = new Tissue_Box ();
                /// <summary>
                /// ベッドランプ
                /// </summary>
                public Bed_Lamp                 bed_Lamp = new Bed_Lamp ();
                /// <summary>
                /// 扇風機
                /// </summary>
                public Fan                      fan = new Fan ();
                /// <summary>
                /// エアコン
                /// </summary>
                public Air_Condition             air_Condition = new Air_Condition ();
                /// <summary>
                /// ぬいぐるみ
                /// </summary>
                public Doll                     doll = new Doll ();
                /// <summary>
                /// 絵画
                /// </summary>
                public Painting                  painting = new Painting ();
                /// <summary>
                /// 装飾リボン
                /// </summary>
                public Decoration_Ribbon          decoration_Ribbon = new Decoration_Ribbon ();

                /// <summary>
                /// 隠れている
                /// </summary>
                public Hide                     hide = new Hide ();

                /// <summary>
                /// clock
                /// </summary>
                public class Clock {
                    /// <summary>
                    /// 標準
                    /// </summary>
                    public Standard               standard = new Standard ();
                    /// <summary>
                    /// 古い標準
                    /// </summary>
                    public Old                         old = new Old ();

                    /// <summary>
                    /// 標準
                    /// </summary>
                    public class Standard {
                        /// <summary>
                        /// 丸
                        /// </summary>
                        public Circle       circle = new Circle ();
                        /// <summary>
                        /// 正方形
                        /// </summary>
                        public Square       square = new Square ();
                        /// <summary>
                        /// 透明
                        /// </summary>
                        public Transparent transparent = new Transparent ();

                        /// <summary>
                        /// 丸
                        /// </summary>
                        public class Circle {
                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public Size_1 size_1 = new Size_1 ();
                            /// <summary>
                            /// サイズ2
                            /// </summary>
                            public Size_2 size_2 = new Size_2 ();

                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public class Size_1 {
                                /// <summary>
                                /// white
                                /// </summary>
                                public Standard_ white = new Standard_ ();
                                /// <summary>
                                /// yellow
                                /// </summary>
                                public Yellow yellow = new Yellow ();

                                /// <summary>
                                /// yellow
                                /// </summary>
                                public class Yellow {
                                    /// <summary>
                                    /// red
                                    /// </summary>
                                    public int red;
                                }
                            }

                            /// <summary>
                            /// サイズ2
                            /// </summary>
                            public class Size_2 {
                                /// <summary>
                                /// white
                                /// </summary>
                                public Standard_ white = new Standard_ ();
                            }
                        }
                        /// <summary>
                        /// 正方形
                        /// </summary>
                        public class Square {
                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public Size_1 size_1 = new Size_1 ();

                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public class Size_1 {
                                /// <summary>
                                /// white
                                /// </summary>
                                public Standard_ white = new Standard_ ();
                            }
                        }
                        /// <summary>
                        /// 透明
                        /// </summary>
                        public class Transparent {
                            /// <summary>
                            /// サイズ1
                            /// </summary>
                            public Transparent_ size_1 = new Transparent_ ();
                            /// <summary>
                            /// サイズ2
                            /// </summary>
                            public Transparent_ size_2 = new Transparent_ ();
                        }

                        /// <summary>
                        /// 透明
                        /// </summary>
                        public class Transparent_ {
                            /// <summary>
                            /// black
                            /// </summary>
                            public int black;
                            /// <summary>
                            /// white
                            /// </summary>
                            public int white;
                        }
                    }
                    /// <summary>
                    /// 標準
                    /// </summary>
                    public class Standard_ {
                        /// <summary>
                        /// red
                        /// </summary>
                        public int red;
                        /// <summary>
                        /// orange
                        /// </summary>
                        public int orange_A;
                        /// <summary>
                        /// orange
                        /// </summary>
                        public int orange_B;
                        /// <summary>
                        /// yellow
                        /// </summary>
                        public int yellow;
                        /// <summary>
                        /// green
                        /// </summary>
                        public int green_A;
                        /// <summary>
                        /// green
                        /// </summary>
                        public int green_B;
                        /// <summary>
                        /// blue
                        /// </summary>
                        public int blue;
                        /// <summary>
                        /// purple
                        /// </summary>
                        public int purple;
                        /// <summary>
                        /// pink
                        /// </summary>
                        public int pink;
                        /// <summary>
                        /// brown_B
                        /// </summary>
                        public int brown_B;
                        /// <summary>
                        /// grey
                        /// </summary>
                        public int grey;
                        /// <summary>
                        /// black
                        /// </summary>
                        public int black;
                    }
                    /// <summary>
                    /// 古い標準
                    /// </summary>
                    public class Old {
                        /// <summary>
                        /// 壁掛け
                        /// </summary>
                        public Hang hang = new Hang ();
                        /// <summary>
                        /// 直立
                        /// </summary>
                        public Upright upright = new Upright ();

                        /// <summary>
                        /// 壁掛け
                        /// </summary>
                        public class Hang {
                            /// <summary>
                            /// brown_B_Light
                            /// </summary>
                            public int brown_B_Light;
                            /// <summary>
                            /// brown_B_Dark
                            /// </summary>
                            public int brown_B_Dark;
                            /// <summary>
                            /// brown_A_Dark
                            /// </summary>
                            public int brown_A_Dark;
                        }
                        /// <summary>
                        /// 直立
                        /// </summary>
                        public class Upright {
                            /// <summary>
                            /// brown_B_Light
                            /// </summary>
                            public int brown_B_Light;
                            /// <summary>
                            /// brown_B_Dark
                            /// </summary>
                            public int brown_B_Dark;
                            /// <summary>
                            /// brown_A_Dark
                            /// </summary>
                            public int brown_A_Dark;
                        }
                    }
                }
                /// <summary>
                /// 机上カレンダー
                /// </summary>
                public class Calendar {
                    /// <summary>
                    /// 日付
                    /// </summary>
                    public Day              day = new Day ();
                    /// <summary>
                    /// 月
                    /// </summary>
                    public Month          month = new Month ();

                    /// <summary>
                    /// 日付
                    /// </summary>
                    public class Day {
                        /// <summary>
                        ///チャイナレッド
                        /// </summary>
                        public int chinese_Red;
                        /// <summary>
                        /// チャイナブルー
                        /// </summary>
                        public int chinese_Blue;
                        /// <summary>
                        /// ブラックレッド
                        /// </summary>
                        public int black_Red;
                    }
                    /// <summary>
                    /// 月
                    /// </summary>
                    public class Month {
                        /// <summary>
                        /// blue_B
                        /// </summary>
                        public int blue_B;
                        /// <summary>
                        /// red
                        /// </summary>
                        public int red;
                        /// <summary>
                        /// green_B
                        /// </summary>
                        public int green_B;
                        /// <summary>
                        /// pink
                        /// </summary>
                        public int pink;
                    }
                }
                /// <summary>
                /// トイレットペーパー
                /// </summary>
                public class Roll_Paper {
                    /// <summary>
                    /// right
                    /// </summary>
                    public int right;
                }
                /// <summary>
                /// ティッシュ箱
                /// </summary>
                public class Tissue_Box {
                    /// <summary>
                    /// red
                    /// </summary>
                    public int red;
                    /// <summary>
                    /// orange_B
                    /// </summary>
                    public int orange_B;
                    /// <summary>
                    /// green_A
                    /// </summary>
                    public int green_A;
                    /// <summary>
                    /// blue_A
                    /// </summary>
                    public int blue_A;
                    /// <summary>
                    /// purple_B
                    /// </summary>
                    public int purple_B;
                    /// <summary>
                    /// pink_A
                    /// </summary>
                    public int pink_A;
                    /// <summary>
                    /// brown_B
                    /// </summary>
                    public int brown_B;
                    /// <summary>
                    /// black
                    /// </summary>
                    public int black;
                    /// <summary>
                    /// white
                    /// </summary>
                    public int white;
                }
            }
        }
    }
}
