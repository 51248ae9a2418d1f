/*
 * Declares a tree of nested classes under _Dressing._Id.Body whose leaves are public int fields
 * grouped by the chain of enclosing class names. There are no methods. A value is reached purely
 * by field access, for example
 * female.casual.dress._short.shirt.middle.collar.bowtie_Lower.red__White__Red__Red, where each
 * link is built by a field initializer when its parent object is constructed. Nothing in this file
 * reads or writes the ints, so each holds the C# default of zero on a new object. There is no
 * static state, so the only shared state is whichever object graph callers pass around. Names such
 * as Shirt, Trousers, Collar, Standard and Business recur at many depths, and each occurrence is a
 * separate type identified only by its enclosing chain.
 */
using UnityEngine;

public partial class _Dressing : MyBehaviour
{
    public partial class _Id
    {
        public partial class Body
        {
            public partial class Male
            {
                public partial class Sport
                {
                    public partial class Jacket
                    {
                        public partial class Poloneck
                        {
                            public partial class Cover
                            {
                                public partial class Collar
                                {
                                    public partial class Waistcoat
                                    {
                                        /// <summary>
                                        /// Innermost class on the Poloneck.Cover.Collar.Waistcoat
                                        /// chain. Its only state is the Trousers object created by
                                        /// its field initializer, so trousers is non-null on every
                                        /// new Shirt until a caller overwrites the public field.
                                        /// </summary>
                                        public class Shirt
                                        {
                                            public class Trousers
                                            {
                                                /// <summary>
                                                /// Three independent ints with no initializers, so
                                                /// each reads 0 until assigned. The names differ only
                                                /// in their underscore-joined segments, so a caller
                                                /// must use the exact segment order: Blue_B is the
                                                /// fourth and fifth segment in the first name, while
                                                /// Red and Pink take those places in the others.
                                                /// </summary>
                                                public int White__Blue_A__Grey__Blue_B__Blue_B;
                                                public int White__Red__Grey__Red__Red;
                                                public int White__Pink__Grey__Pink__Pink;
                                            }

                                            /// <summary>
                                            /// Field initializers run before any constructor body,
                                            /// so trousers already exists when a Shirt becomes
                                            /// reachable. Reassigning the field to null would break
                                            /// every chain that goes through it.
                                            /// </summary>
                                            public Trousers trousers = new Trousers();
                                        }
                                    }
                                }
                            }
                            /// <summary>
                            /// Pocket is declared directly in Poloneck beside Cover rather than
                            /// inside it. Its Shirt is therefore
                            /// _Dressing._Id.Body.Male.Sport.Jacket.Poloneck.Pocket.Shirt, a
                            /// different type from the Shirt under Cover.Collar.Waistcoat, and
                            /// neither can be assigned to a variable of the other.
                            /// </summary>
                            public class Pocket
                            {
                                public class Shirt
                                {
                                    /// <summary>
                                    /// Shorts holds eleven leaf ints. Like every leaf class here,
                                    /// it is a reference type, so two variables pointing at the
                                    /// same Shorts object see each other's writes.
                                    /// </summary>
                                    public class Shorts
                                    {
                                        /// <summary>
                                        /// Each of these eleven names is a separate field. Because
                                        /// the fields start at 0, a caller that has not assigned
                                        /// them gets 0 rather than an error, and that 0 is
                                        /// indistinguishable from an explicit assignment of 0.
                                        /// </summary>
                                        public int white__Red__White__Black;
                                        public int yellow__Orange_A__Yellow__Black;
                                        public int yellow__Orange_B__Yellow__Black;
                                        public int white__Green_A__White__Black;
                                        public int yellow__Green_B__Yellow__Black;
                                        public int white__Blue_B__White__Black;
                                        public int white__Purple_B__White__Black;
                                        public int white__Pink_A__White__Black;
                                        public int white__Brown_B__White__Black;
                                        public int red__Black__Red__Black;
                                        public int red__White__Red__Black;
                                    }
                                    /// <summary>
                                    /// Built when its enclosing Shirt is constructed, so
                                    /// pocket.shirt.shorts resolves without null checks right after
                                    /// new Pocket().
                                    /// </summary>
                                    public Shorts shorts = new Shorts();
                                }

                                /// <summary>
                                /// Completes the two-step chain: new Pocket() creates Shirt, whose
                                /// initializer creates Shorts, so the whole branch exists after one
                                /// allocation call.
                                /// </summary>
                                public Shirt shirt = new Shirt();
                            }
                        }
                    }

                    
                }




                /// <summary>
                /// Male.Business builds its entire subtree eagerly through field initializers. A
                /// single new Business() allocates 21 objects: itself, 13 under jacket (Jacket,
                /// Standard with its three branches and their children, and Poloneck with its
                /// children), 4 under shirt and 3 under waistcoat.
                /// </summary>
                public class Business
                {
                    public class Jacket
                    {
                        /// <summary>
                        /// Standard holds three sibling branches, shirt, close and collar, declared
                        /// at the end of the class. Each is constructed in that textual order when
                        /// a Standard is created.
                        /// </summary>
                        public class Standard
                        {
                            public class Shirt
                            {
                                public class Trousers
                                {
                                    /// <summary>
                                    /// Seven ints reached as
                                    /// business.jacket.standard.shirt.trousers. The names all end
                                    /// in Black, so only the earlier segments tell them apart.
                                    /// </summary>
                                    public int white__Red__Black;
                                    public int white__Blue_A__Black;
                                    public int white__Purple__Black;
                                    public int blue_A__Red__Black;
                                    public int greenblue__Red__Black;
                                    public int purple_B__Red__Black;
                                    public int black__Red__Black;
                                }

                                public Trousers trousers = new Trousers();
                            }
                            /// <summary>
                            /// Close is nested inside Standard, so Close.Shirt is
                            /// Business.Jacket.Standard.Close.Shirt and is a different type from
                            /// Standard.Shirt, even though both own a class called Trousers.
                            /// </summary>
                            public class Close
                            {
                                public class Shirt
                                {
                                    public class Trousers
                                    {
                                        /// <summary>
                                        /// black__White__Black also exists in
                                        /// Poloneck.Shirt.Trousers and in the female Business
                                        /// trousers. Each declaration is a different field on a
                                        /// different type, so setting one leaves the others at
                                        /// their own values.
                                        /// </summary>
                                        public int black__White__Black;
                                        public int purple_B_3__White__Purple_B_3;
                                    }
                                    public Trousers trousers = new Trousers();
                                }
                                public Shirt shirt = new Shirt();
                            }
                            /// <summary>
                            /// Collar adds one more level (Waistcoat) before its Trousers, giving
                            /// the path business.jacket.standard.collar.waistcoat.trousers.
                            /// </summary>
                            public class Collar
                            {
                                public class Waistcoat
                                {
                                    public class Trousers
                                    {
                                        /// <summary>
                                        /// Three ints. The middle two segments repeat the same name
                                        /// in each case, so a caller must include both copies when
                                        /// spelling the field.
                                        /// </summary>
                                        public int black__Green_B__Green_B__Black;
                                        public int black__Blue_B__Blue_B__Black;
                                        public int black__Purple_B__Purple_B__Black;
                                    }

                                    /// <summary>
                                    /// Created with the Waistcoat, so waistcoat.trousers is never
                                    /// null on a fresh object.
                                    /// </summary>
                                    public Trousers trousers = new Trousers();
                                }

                                /// <summary>
                                /// Created with the Collar, which in turn is created by Standard's
                                /// collar initializer.
                                /// </summary>
                                public Waistcoat waistcoat = new Waistcoat();
                            }
                            /// <summary>
                            /// These three initializers run in declaration order, shirt then close
                            /// then collar, each building its own chain down to a Trousers.
                            /// </summary>
                            public Shirt shirt = new Shirt();
                            public Close close = new Close();
                            public Collar collar = new Collar();
                        }
                        
                        /// <summary>
                        /// Business.Jacket.Poloneck sits beside Standard under Jacket. Its Shirt
                        /// and Trousers are distinct from the same-named classes under Standard and
                        /// Close.
                        /// </summary>
                        public class Poloneck
                        {
                            public class Shirt
                            {
                                public class Trousers
                                {
                                    /// <summary>
                                    /// Three ints reached as
                                    /// business.jacket.poloneck.shirt.trousers.
                                    /// </summary>
                                    public int black__White__Black;
                                    public int black__Red__Black;
                                    public int black__Black__Black;
                                }

                                public Trousers trousers = new Trousers();
                            }
                            public Shirt shirt  = new Shirt();
                        }

                        /// <summary>
                        /// Jacket exposes its two branches, standard and poloneck. Both are built
                        /// when a Jacket is constructed, giving 13 objects under one jacket
                        /// including the Jacket itself.
                        /// </summary>
                        public Standard standard = new Standard();
                        public Poloneck poloneck = new Poloneck();
                    }

                    /// <summary>
                    /// Business.Shirt is reached as business.shirt and is unrelated to
                    /// business.jacket.standard.shirt, which has type
                    /// Business.Jacket.Standard.Shirt.
                    /// </summary>
                    public class Shirt
                    {
                        public class Poloneck
                        {
                            /// <summary>
                            /// Tie_Lower holds a single Trousers, so its chain is
                            /// business.shirt.poloneck.tie_Lower.trousers, four objects including
                            /// Shirt.
                            /// </summary>
                            public class Tie_Lower
                            {
                                public class Trousers
                                {
                                    /// <summary>
                                    /// Seven ints that all begin and end with black. Only the
                                    /// middle segment differs between them.
                                    /// </summary>
                                    public int black__Red__Black;
                                    public int black__Orange_B__Black;
                                    public int black__Yellow__Black;
                                    public int black__Green_A__Black;
                                    public int black__Blue_A__Black;
                                    public int black__Purple__Black;
                                    public int black__Pink__Black;
                                }

                                public Trousers trousers = new Trousers();
                            }

                            public Tie_Lower tie_Lower = new Tie_Lower();
                        }

                        public Poloneck poloneck = new Poloneck();
                    }

                    /// <summary>
                    /// Waistcoat leads through Shirt_Long to a Trousers with a single int, so the
                    /// whole branch costs three allocations for one value.
                    /// </summary>
                    public class Waistcoat
                    {
                        public class Shirt_Long
                        {
                            public class Trousers
                            {
                                /// <summary>
                                /// The only leaf on this branch. It starts at 0 like every other
                                /// int in the file.
                                /// </summary>
                                public int white__Black__Black;
                            }

                            public Trousers trousers = new Trousers();
                        }

                        public Shirt_Long shirt_Long = new Shirt_Long();
                    }



                    /// <summary>
                    /// All three branches are created with their Business, in the order jacket,
                    /// shirt, waistcoat.
                    /// </summary>
                    public Jacket jacket = new Jacket();
                    public Shirt shirt = new Shirt();
                    public Waistcoat waistcoat = new Waistcoat();
                }




                /// <summary>
                /// Swim under Male holds one leaf class, Trousers-free, with single-segment names
                /// rather than the underscore-joined chains used elsewhere.
                /// </summary>
                public class Swim
                {
                    public class Trunks
                    {
                        /// <summary>
                        /// Thirteen ints, red through black. The same thirteen names are repeated
                        /// in Female Swim.Suit.Standard and Swim.Suit.Lower, but as fields of
                        /// different types.
                        /// </summary>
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
                        public int white;
                        public int black;
                    }

                    /// <summary>
                    /// Built with its Swim, so swim.trunks is available right after construction.
                    /// </summary>
                    public Trunks trunks = new Trunks();
                }

                /// <summary>
                /// Chinese owns three branches (shirt, coat, scarf_Shirt_Cover_Robe). A new
                /// Chinese() allocates 13 objects: itself, 4 under shirt, 7 under coat and 1 for
                /// the scarf class.
                /// </summary>
                public class Chinese
                {
                    public class Shirt
                    {
                        /// <summary>
                        /// The type _Long and the field _long differ only by letter case, which C#
                        /// treats as distinct identifiers. Code must use _long for the instance and
                        /// _Long for the type.
                        /// </summary>
                        public class _Long
                        {
                            public class Poloneck
                            {
                                public class Trousers
                                {
                                    /// <summary>
                                    /// Single leaf reached as
                                    /// chinese.shirt._long.poloneck.trousers.black__Black.
                                    /// </summary>
                                    public int black__Black;
                                }

                                public Trousers trousers = new Trousers();
                            }
                            public Poloneck poloneck = new Poloneck();
                        }

                        public _Long _long = new _Long();
                    }
                    
                    /// <summary>
                    /// Coat has two sub-branches, poloneck and _long. Each ends in its own Trousers
                    /// type holding one int.
                    /// </summary>
                    public class Coat
                    {
                        public class Poloneck
                        {
                            public class Shirt
                            {
                                public class Trousers
                                {
                                    public int white__Red__Red__Black;
                                }

                                public Trousers trousers = new Trousers();
                            }
                            public Shirt shirt = new Shirt();
                        }
                        /// <summary>
                        /// Coat._Long is a separate type from Shirt._Long, although both are named
                        /// _Long and both are reached through a field called _long.
                        /// </summary>
                        public class _Long
                        {
                            public class Shirt_Bikini
                            {
                                public class Trousers
                                {
                                    /// <summary>
                                    /// Reached as
                                    /// chinese.coat._long.shirt_Bikini.trousers.blue_A__White__Grey__Black.
                                    /// </summary>
                                    public int blue_A__White__Grey__Black;
                                }

                                public Trousers trousers = new Trousers();
                            }
                            public Shirt_Bikini shirt_Bikini = new Shirt_Bikini();
                        }

                        public Poloneck poloneck = new Poloneck();
                        public _Long _long = new _Long();
                    }



                    /// <summary>
                    /// A leaf class directly under Chinese with no further nesting. Its one int is
                    /// only two hops from a Chinese instance.
                    /// </summary>
                    public class Scarf_Shirt_Cover_Robe
                    {
                        public int red__Black__Black;
                    }

                    /// <summary>
                    /// Initializers run in declaration order (shirt, coat, scarf) when a Chinese is
                    /// created.
                    /// </summary>
                    public Shirt shirt = new Shirt();
                    public Coat coat = new Coat();
                    public Scarf_Shirt_Cover_Robe scarf_Shirt_Cover_Robe = new Scarf_Shirt_Cover_Robe();
                }





                /// <summary>
                /// Japanese holds two leaf classes with overlapping field names. Because they are
                /// distinct types, an instance of one cannot stand in for the other even where the
                /// names match.
                /// </summary>
                public class Japanese
                {
                    public class Coat_Cover_Belt_Shorts
                    {
                        /// <summary>
                        /// Four ints whose names are identical to the first four of
                        /// Robe_Cover_Belt_Dress_Middle. They are still separate storage.
                        /// </summary>
                        public int red__Black;
                        public int blue_A__Black;
                        public int blue_B__Black;
                        public int black__Red;
                    }

                    public class Robe_Cover_Belt_Dress_Middle
                    {
                        /// <summary>
                        /// Same four names as in Coat_Cover_Belt_Shorts, plus black__Brown_A, which
                        /// only this class declares.
                        /// </summary>
                        public int red__Black;
                        public int blue_A__Black;
                        public int blue_B__Black;
                        public int black__Red;
                        public int black__Brown_A;
                    }

                    /// <summary>
                    /// Both leaf objects are created with the Japanese instance, so both member
                    /// paths are usable immediately.
                    /// </summary>
                    public Coat_Cover_Belt_Shorts coat_Cover_Belt_Shorts = new Coat_Cover_Belt_Shorts();
                    public Robe_Cover_Belt_Dress_Middle robe_Cover_Belt_Dress_Middle = new Robe_Cover_Belt_Dress_Middle();
                }
            }

            public partial class Female
            {
                /// <summary>
                /// Female.Casual builds five branches eagerly. A single new Casual() allocates 33
                /// objects: itself, 13 under dress, 5 under shirt, 1 for
                /// shirt_Cover__Collar__Skirt, 6 under skirt and 7 under jacket.
                /// </summary>
                public class Casual
                {
                    public class Dress
                    {
                        /// <summary>
                        /// Dress._Short mixes leaf ints and a nested branch in one class. Both
                        /// dress._short.red and
                        /// dress._short.shirt.middle.collar.bowtie_Lower.red__White__Red__Red are
                        /// valid paths from the same object.
                        /// </summary>
                        public class _Short
                        {
                            public class Shirt
                            {
                                public class Middle
                                {
                                    public class Collar
                                    {
                                        /// <summary>
                                        /// Bowtie_Lower holds ten ints and is the deepest leaf on
                                        /// the short-dress chain, five objects below Dress.
                                        /// </summary>
                                        public class Bowtie_Lower
                                        {
                                            /// <summary>
                                            /// Ten names whose last segment is usually a repeat of
                                            /// the first. The last name ends in Grey rather than
                                            /// repeating Black, so a caller cannot derive a name
                                            /// from the pattern.
                                            /// </summary>
                                            public int red__White__Red__Red;
                                            public int orange_A__White__Orange_A__Orange_A;
                                            public int orange_B__White__Orange_B__Orange_B;
                                            public int green_A__White__Green_A__Green_A;
                                            public int blue_A__White__Blue_A__Blue_A;
                                            public int purple_B__White__Purple_B__Purple_B;
                                            public int pink_A__White__Pink_A__Pink_A;
                                            public int brown_B__White__Brown_B__Brown_B;
                                            public int grey__White__Grey__Grey;
                                            public int black__White__Black__Grey;
                                        }

                                        /// <summary>
                                        /// Built with Collar, which is built with Middle, which is
                                        /// built with Shirt, so the chain is complete after new
                                        /// _Short().
                                        /// </summary>
                                        public Bowtie_Lower bowtie_Lower = new Bowtie_Lower();
                                    }

                                    public Collar collar = new Collar();
                                }



                                public Middle middle = new Middle();
                            }



                            /// <summary>
                            /// Seven ints stored on _Short itself rather than in a nested class.
                            /// They sit beside the shirt field and are independent of it.
                            /// </summary>
                            public int red;
                            public int blue_A;
                            public int blue_B;
                            public int green_A;
                            public int greenblue;
                            public int purple_B;
                            public int pink_B;

                            /// <summary>
                            /// Created after the seven ints are defaulted, as part of the same
                            /// _Short construction.
                            /// </summary>
                            public Shirt shirt = new Shirt();
                        }





                        /// <summary>
                        /// Dress._Long owns belt and coat, for 7 objects including itself: Belt,
                        /// Thin_Rope_Side, Standard, Standard.Shirt, its _Short, and Coat.
                        /// </summary>
                        public class _Long
                        {
                            public class Belt
                            {
                                /// <summary>
                                /// Thin_Rope_Side holds fifteen two-segment ints. Several pairs use
                                /// the same two segments in swapped order, such as
                                /// orange_A__Orange_B and orange_B__Orange_A, and these are
                                /// different fields.
                                /// </summary>
                                public class Thin_Rope_Side
                                {
                                    public int red__Pink;
                                    public int orange_A__Orange_B;
                                    public int orange_B__Orange_A;
                                    public int yellow__Green_A;
                                    public int green_A__Yellow;
                                    public int green_B__Green_A;
                                    public int greenblue__Blue_A;
                                    public int blue_A__Greenblue;
                                    public int blue_B__Blue_A;
                                    public int purple__Pink;
                                    public int pink__White;
                                    public int brown_A__White;
                                    public int brown_B__Orange_B;
                                    public int grey__White;
                                    public int black__White;
                                }

                                /// <summary>
                                /// Belt.Standard reaches its leaves through Shirt._Short, a type
                                /// distinct from Dress._Short even though both are called _Short.
                                /// </summary>
                                public class Standard
                                {
                                    public class Shirt
                                    {
                                        public class _Short
                                        {
                                            /// <summary>
                                            /// Fifteen ints that all end in White, reached as
                                            /// casual.dress._long.belt.standard.shirt._short.
                                            /// </summary>
                                            public int red__White;
                                            public int orange_A__White;
                                            public int orange_B__White;
                                            public int yellow__White;
                                            public int green_A__White;
                                            public int green_B__White;
                                            public int greenblue__White;
                                            public int blue_A__White;
                                            public int blue_B__White;
                                            public int purple__White;
                                            public int pink__White;
                                            public int brown_A__White;
                                            public int brown_B__White;
                                            public int grey__White;
                                            public int black__White;
                                        }

                                        public _Short _short = new _Short();
                                    }

                                    public Shirt shirt = new Shirt();
                                }

                                /// <summary>
                                /// Both belt branches are created with the Belt, in declaration
                                /// order.
                                /// </summary>
                                public Thin_Rope_Side thin_Rope_Side = new Thin_Rope_Side();
                                public Standard standard = new Standard();
                            }





                            /// <summary>
                            /// Four ints. The case of each segment is part of the name, so
                            /// green_A__green_A must be written exactly as declared.
                            /// </summary>
                            public class Coat
                            {
                                public int pink__Pink;
                                public int blue_B__Blue_A;
                                public int green_A__green_A;
                                public int purple_B__purple_B;
                            }

                            /// <summary>
                            /// belt is initialized before coat. Both exist once a _Long is
                            /// constructed.
                            /// </summary>
                            public Belt belt = new Belt();
                            public Coat coat = new Coat();
                        }

                        /// <summary>
                        /// Dress holds both length variants as separate objects, so values set
                        /// under _short do not affect _long.
                        /// </summary>
                        public _Short _short = new _Short();
                        public _Long _long = new _Long();
                    }





                    /// <summary>
                    /// Casual.Shirt is reached as casual.shirt and differs from the Shirt nested in
                    /// Dress._Short and from Skirt.Jacket's descendants.
                    /// </summary>
                    public class Shirt
                    {
                        public class _Short
                        {
                            /// <summary>
                            /// Seven ints. pink__Pink and pink__Blue share a first segment but are
                            /// separate fields.
                            /// </summary>
                            public class Shorts
                            {
                                public int red__Pink;
                                public int orange_A__Green_A;
                                public int green_A__Green_B;
                                public int blue_A__Blue_B;
                                public int purple__Pink;
                                public int pink__Pink;
                                public int pink__Blue;
                            }





                            public class Collar
                            {
                                /// <summary>
                                /// Seven ints reached as casual.shirt._short.collar.trousers. The
                                /// last segment is Brown_A in every name except
                                /// green_A__White__Brown_B.
                                /// </summary>
                                public class Trousers
                                {
                                    public int red__White__Brown_A;
                                    public int orange_A__White__Brown_A;
                                    public int orange_B__White__Brown_A;
                                    public int green_A__White__Brown_B;
                                    public int blue_A__White__Brown_A;
                                    public int purple_B__White__Brown_A;
                                    public int pink__White__Brown_A;
                                }

                                public Trousers trousers = new Trousers();
                            }

                            /// <summary>
                            /// Both branches are created with _Short, shorts first.
                            /// </summary>
                            public Shorts shorts = new Shorts();
                            public Collar collar = new Collar();
                        }



                        public _Short _short = new _Short();
                    }

                    /// <summary>
                    /// A leaf class directly under Casual holding one int, reached in one hop as
                    /// casual.shirt_Cover__Collar__Skirt.
                    /// </summary>
                    public class Shirt_Cover__Collar__Skirt
                    {
                        public int white__Grey__White__Pink;
                    }

                    /// <summary>
                    /// Skirt descends six levels, through Jacket, Standard, Cover and Shirt, to
                    /// Low. The full path is casual.skirt.jacket.standard.cover.shirt.low, and
                    /// every link is created when the Skirt is.
                    /// </summary>
                    public class Skirt
                    {
                        public class Jacket
                        {
                            public class Standard
                            {
                                public class Cover
                                {
                                    public class Shirt
                                    {
                                        public class Low
                                        {
                                            /// <summary>
                                            /// The only two leaves on the skirt chain.
                                            /// </summary>
                                            public int pink__Pink__Black;
                                            public int blue_B__Blue_B__Black;
                                        }



                                        public Low low = new Low();
                                    }



                                    public Shirt shirt = new Shirt();
                                }



                                public Cover cover = new Cover();
                            }



                            public Standard standard = new Standard();
                        }





                        /// <summary>
                        /// Skirt.Jacket is a different type from Casual.Jacket, even though both
                        /// are reached through a field named jacket.
                        /// </summary>
                        public Jacket jacket = new Jacket();
                    }

                    /// <summary>
                    /// Casual.Jacket has two branches: shirt ends in a single-int Trousers, and
                    /// poloneck ends in Dress.Tight.
                    /// </summary>
                    public class Jacket
                    {
                        public class Shirt
                        {
                            public class Trousers
                            {
                                public int purple_B__Purple_B__Black;
                            }



                            public Trousers trousers = new Trousers();
                        }

                        public class Poloneck
                        {
                            public class Shirt
                            {
                                /// <summary>
                                /// This Dress is Casual.Jacket.Poloneck.Shirt.Dress, not
                                /// Casual.Dress. Inside Casual code, the simple name Dress binds to
                                /// the nearest enclosing declaration, so this nested type takes
                                /// precedence within Shirt.
                                /// </summary>
                                public class Dress
                                {
                                    public class Tight
                                    {
                                        /// <summary>
                                        /// Single leaf reached as
                                        /// casual.jacket.poloneck.shirt.dress.tight.brown_B__Red.
                                        /// </summary>
                                        public int brown_B__Red;
                                    }

                                    public Tight tight = new Tight();
                                }

                                public Dress dress = new Dress();
                            }
                            public Shirt shirt = new Shirt();
                        }

                        /// <summary>
                        /// shirt is created before poloneck when a Casual.Jacket is constructed.
                        /// </summary>
                        public Shirt shirt = new Shirt();
                        public Poloneck poloneck = new Poloneck();
                    }


                    /// <summary>
                    /// These five initializers run in declaration order when a Casual is created,
                    /// and together they account for 32 of its 33 allocations.
                    /// </summary>
                    public Dress dress = new Dress();
                    public Shirt shirt = new Shirt();
                    public Shirt_Cover__Collar__Skirt shirt_Cover__Collar__Skirt = new Shirt_Cover__Collar__Skirt();
                    public Skirt skirt = new Skirt();
                    public Jacket jacket = new Jacket();
                }






                /// <summary>
                /// Female.Sport is unrelated to Male.Sport. Only this one is reached through an
                /// instance field of Female.
                /// </summary>
                public class Sport
                {
                    public class Coat
                    {
                        public class Poloneck
                        {
                            public class Shirt
                            {
                                public class Trousers
                                {
                                    /// <summary>
                                    /// Five ints reached as sport.coat.poloneck.shirt.trousers,
                                    /// each with four name segments.
                                    /// </summary>
                                    public int red__Red__Black__Brown_A;
                                    public int orange_B__Yellow__Black__Brown_A;
                                    public int blue_A__Blue_A__Black__Brown_A;
                                    public int green_A__Green_A__Black__Brown_A;
                                    public int pink_A__Pink_A__Black__Brown_A;
                                }



                                public Trousers trousers = new Trousers();
                            }



                            public Shirt shirt = new Shirt();
                        }


                        public Poloneck poloneck = new Poloneck();
                    }



                    public Coat coat = new Coat();
                }

                /// <summary>
                /// Evening_Dress has a single chain, Princess to Full_Body to Glove, so new
                /// Evening_Dress() allocates four objects.
                /// </summary>
                public class Evening_Dress
                {
                    public class Princess
                    {
                        public class Full_Body
                        {
                            public class Glove
                            {
                                /// <summary>
                                /// Fifteen ints, all ending in White, including white__White
                                /// itself.
                                /// </summary>
                                public int pink__White;
                                public int red__White;
                                public int orange_A__White;
                                public int orange_B__White;
                                public int yellow__White;
                                public int green_A__White;
                                public int green_B__White;
                                public int greenblue__White;
                                public int blue_A__White;
                                public int blue_B__White;
                                public int purple_B__White;
                                public int brown_A__White;
                                public int brown_B__White;
                                public int black__White;
                                public int white__White;
                            }



                            public Glove glove = new Glove();
                        }



                        public Full_Body full_Body = new Full_Body();
                    }


                    public Princess princess = new Princess();
                }

                /// <summary>
                /// Female.Business is a different type from Male.Business. It has only the
                /// jacket.standard.shirt.trousers chain and two ints, and it allocates five
                /// objects.
                /// </summary>
                public class Business
                {
                    public class Jacket
                    {
                        public class Standard
                        {
                            public class Shirt
                            {
                                public class Trousers
                                {
                                    /// <summary>
                                    /// These names also appear in Male Business types, but they are
                                    /// separate fields with separate values.
                                    /// </summary>
                                    public int black__White__Black;
                                    public int black__Black__Black;
                                }



                                public Trousers trousers = new Trousers();
                            }


                            public Shirt shirt = new Shirt();
                        }


                        public Standard standard = new Standard();
                    }



                    public Jacket jacket = new Jacket();
                }


                /// <summary>
                /// School owns two chains, coat.shirt.collar.skirt and
                /// shirt._long.collar.tie_Upper.trousers, both built on construction.
                /// </summary>
                public class School
                {
                    public class Coat
                    {
                        public class Shirt
                        {
                            public class Collar
                            {
                                public class Skirt
                                {
                                    /// <summary>
                                    /// The only leaf on the coat chain, reached after four hops
                                    /// from School.
                                    /// </summary>
                                    public int blue_B__White__Red__Grey;
                                }



                                public Skirt skirt = new Skirt();
                            }



                            public Collar collar = new Collar();
                        }


                        public Shirt shirt = new Shirt();
                    }

                    public class Shirt
                    {
                        public class _Long
                        {
                            public class Collar
                            {
                                public class Tie_Upper
                                {
                                    public class Trousers
                                    {
                                        /// <summary>
                                        /// Four ints whose names mirror around the middle White
                                        /// segment. Each is still an independent field.
                                        /// </summary>
                                        public int black__Red__White__Red__Black;
                                        public int black__Green_B__White__Green_B__Black;
                                        public int black__Blue_B__White__Blue_B__Black;
                                        public int black__Purple__White__Purple__Black;
                                    }



                                    public Trousers trousers = new Trousers();
                                }


                                public Tie_Upper tie_Upper = new Tie_Upper();
                            }

                            public Collar collar = new Collar();
                        }

                        public _Long _long = new _Long();
                    }


                    /// <summary>
                    /// coat is created before shirt when a School is constructed.
                    /// </summary>
                    public Coat coat = new Coat();
                    public Shirt shirt = new Shirt();
                }

                public partial class Swim
                {
                    /// <summary>
                    /// Suit holds two leaf classes, Standard and Lower, with the same thirteen
                    /// field names. They are distinct types, so code must pick suit.standard or
                    /// suit.lower explicitly.
                    /// </summary>
                    public class Suit
                    {
                        public class Standard
                        {
                            /// <summary>
                            /// Thirteen ints matching Male Swim.Trunks by name but stored in a
                            /// separate type.
                            /// </summary>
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
                            public int white;
                            public int black;
                        }

                        public class Lower
                        {
                            /// <summary>
                            /// Same thirteen names as Suit.Standard. A write here leaves the
                            /// corresponding Standard field unchanged.
                            /// </summary>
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
                            public int white;
                            public int black;
                        }



                        /// <summary>
                        /// Both variants are created with the Suit.
                        /// </summary>
                        public Standard standard = new Standard();
                        public Lower lower = new Lower();
                    }



                    /// <summary>
                    /// suit is initialized before bikini when a Swim is constructed.
                    /// </summary>
                    public Suit suit = new Suit();
                    public Bikini bikini = new Bikini();
                }


                /// <summary>
                /// Constructing Female runs these seven initializers in order, casual through
                /// japanese. Each builds its full subtree, so one new Female() creates every branch
                /// in this class at once, including the 33 objects under casual alone.
                /// </summary>
                public Casual casual = new Casual();
                public Sport sport = new Sport();
                public Evening_Dress evening_Dress = new Evening_Dress();
                public Business business = new Business();
                public School school = new School();
                public Swim swim = new Swim();
                public Japanese japanese = new Japanese();
            }
        }
    }
}
