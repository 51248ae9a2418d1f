using UnityEngine;
#if UNITY_5_5_OR_NEWER
using UnityEngine.Profiling;
#endif


public partial class _Dressing : MyBehaviour {
    public partial class _Handheld {
        public partial class __State {
            public partial class Plus {
                public class Cup {
                    #region instance
                    public Drink_ mug = new Drink_();
                    public Drink_ tea = new Drink_();
                    public Drink_ eastern = new Drink_();
                    public Drink_ glass_Long = new Drink_();
                    public Drink_ beer = new Drink_();
                    public Drink_ glass_Wine = new Drink_();
                    #endregion
                }

                public class Umberlla {
                    public Close close = new Close();
                    public class Close {
                        #region instance
                        public int umberlla_Up;
                        public Slash_ slash = new Slash_();
                        #endregion
                    }
                    public Open open = new Open();
                    public class Open {
                        #region instance
                        public Umberlla_ umberlla = new Umberlla_();
                        #endregion
                    }
                }
                public class Give_{
                    #region instance
                    public int squat_Kneel_Ready;
                    #endregion
                }
                public class Smell_Flower_ {
                    #region instance
                    public int side;
                    public int front;
                    #endregion
                }
                public class Drink_ {
                    #region instance
                    public int ready;
                    public int action;
                    #endregion
                }
                public class Tissue_ {
                    public Sneeze sneeze = new Sneeze();
                    public class Sneeze {
                        public Standard standard = new Standard();
                        public class Standard {
                            #region instance
                            public int ready;
                            public int action;
                            #endregion
                        }
                        public Sit_Front sit_Front = new Sit_Front();
                        public class Sit_Front {
                            #region instance
                            public int action;
                            #endregion
                        }
                    }

                    public Defecate defecate = new Defecate();
                    public class Defecate {
                        #region instance
                        public int side;
                        public int front;
                        #endregion
                    }
                }
                public class Umberlla_ {
                    #region instance
                    public int up;
                    public int air_Float;
                    #endregion
                }
                public class Broom_ {
                    #region instance
                    public int sweep;
                    public Fly fly = new Fly();
                    public class Fly {
                        public int _float;
                        public int move;
                        public int turn;
                    }
                    #endregion
                }
                public class Watering_Can_ {
                    #region instance
                    public int watering;
                    #endregion
                }
                public class Bottle_Bubble_ {
                    public Blow_Bubble blow_Bubble = new Blow_Bubble();
                    public class Blow_Bubble {
                        #region instance
                        public int side_Ready;
                        #endregion
                    }
                }
                public class Whistle_ {
                    #region instance
                    public int side;
                    public int front;
                    public Standard standard = new Standard();
                    public class Standard {
                        public int ready;
                        public int action;
                    }
                    #endregion
                }
                public class Trumpet_ {
                    #region instance
                    public int trumpet;
                    #endregion
                }
                public class Slash_ {
                    #region instance
                    public int brake;
                    public int sit_Front_Ready;
                    #endregion
                    public Slash__ down = new Slash__();
                    public Slash__ up = new Slash__();
                }
                public class Slash__ {
                    #region instance
                    public int ready;
                    public int action;
                    #endregion
                }
                public class Gun_Shoot_ {
                    #region instance
                    public int gun_Shoot;
                    #endregion
                }

                public class Japanese_Reign_Title_ {
                    public Japanese_Reign_Title__ positive = new Japanese_Reign_Title__();
                    public Japanese_Reign_Title__ opposite = new Japanese_Reign_Title__();
                }
                public class Japanese_Reign_Title__ {
                    #region instance
                    public int up;
                    public int down;
                    #endregion
                }
            }
        }
    }
}
