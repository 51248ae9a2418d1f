/*
 * Builds a tree of nested holder classes under _Dressing, grouped by colour, face, head, hair,
 * hat, body, foot and handheld state, whose leaves are plain int fields. Every object-typed field
 * is created by its own field initializer, so constructing any outer holder builds its whole
 * subtree, and no branch is null afterwards. Each new holder gets fresh sub-objects rather than
 * shared ones. No code here reads or writes the int fields. Plain int fields start at 0 whether or
 * not they carry an explicit =0, so until other code assigns them every one of them reads 0. The
 * only fixed nonzero values are the readonly fields.
 */
using UnityEngine;
public partial class _Dressing:MyBehaviour
{
  public partial class _Id
  {
    public partial class _Color
    {
      public partial class Hair
      {
        /// <summary>
        /// Holds two sub-groups, a and b, each its own object built with the Green instance.
        /// Hair.Green is a different type from Eyeball.Green, so a value of one cannot be stored
        /// where the other is expected.
        /// </summary>
        public class Green
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _4; 
            public int  _3; 
            public int  _2; 
          }
          public class B
          {
            public int  _4; 
            public int  _3; 
            /// <summary>
            /// The explicit 0 on _2 gives it the same starting value that the unset _4 and _3
            /// already get by default.
            /// </summary>
            public int  _2=0; 
          }
        }
        /// <summary>
        /// Unlike Green and Blue, this shade is flat, so _4, _3 and _2 are read directly rather
        /// than through a or b.
        /// </summary>
        public class Greenblue
        {
          public int  _4;  
          public int  _3;  
          public int  _2;  
        }
        public class Blue
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;  
            public int  _2;  
            /// <summary>
            /// Blue.A has _1 but Blue.B does not, so code that treats a and b alike must not expect
            /// _1 on b.
            /// </summary>
            public int  _1=0;  
          }
          public class B
          {
            public int  _3;  
            public int  _2;  
          }
        }
        /// <summary>
        /// Purple_B, Pink_B and Brown_A have the same three-field layout but are distinct types, so
        /// none of them converts to another.
        /// </summary>
        public class Purple_B
        {
          public int  _3;
          public int  _2;
          public int  _1=0;       
        }
        public class Pink_B
        {
          public int  _3;
          public int  _2;
          public int  _1=0;       
        }
        public class Brown_A
        {
          public int  _3;
          public int  _2;
          public int  _1=0;       
        }
      }
      /// <summary>
      /// Holds black and white as flat ints plus one object per shade. Each shade name here
      /// resolves to Eyeball's own nested class, because a nested type is found in the innermost
      /// enclosing class first.
      /// </summary>
      public class Eyeball
      {
        public int        black=0;
        public int        white;
        public Red        red=new Red();
        public Orange     orange=new Orange();
        public Yellow     yellow=new Yellow();
        public Green      green=new Green();
        public Greenblue  greenblue=new Greenblue();
        public Blue       blue=new Blue();
        public Purple_B   purple_B=new Purple_B();
        public Pink_A     pink_A=new Pink_A();
        public Brown      brown=new Brown();
        public Grey       grey=new Grey();
        public class Red
        {
          public int  _3;
          public int  _2;
          public int  _1=0;       
        }
        public class Orange
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2;
            public int  _1=0;       
          }
          public class B
          {
            public int  _3;
            public int  _2;
            public int  _1=0;       
          }
        }
        public class Yellow
        {
          public int  _3;
          public int  _2;
          public int  _1=0;       
        }
        public class Green
        {
          /// <summary>
          /// Green and Blue carry a light value beside their a and b groups, and the other Eyeball
          /// shades have none.
          /// </summary>
          public int light;          
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2;
            public int  _1=0;       
          }
          public class B
          {
            public int  _3;
            public int  _2;
            public int  _1=0;       
          }
        }
        /// <summary>
        /// Greenblue, Purple_B and Pink_A keep only _2 and _1, while the split shades keep _3 as
        /// well.
        /// </summary>
        public class Greenblue
        {
          public int  _2;
          public int  _1=0;       
        }
        public class Blue
        {
          public int light;          
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2;
            public int  _1=0;       
          }
          public class B
          {
            public int  _3;
            public int  _2;
            public int  _1=0;       
          }
        }
        public class Purple_B     
        {
          public int  _2;
          public int  _1=0;       
        }
        public class Pink_A
        {
          public int  _2;
          public int  _1=0;       
        }
        public class Brown
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2;
            public int  _1=0;       
          }
          public class B
          {
            public int  _3;
            public int  _2;
            public int  _1=0;       
          }
        }
        public class Grey
        {
          /// <summary>
          /// Grey uses _70, _50 and _30 in place of the _3, _2, _1 scheme of the other shades, and
          /// all three start at 0.
          /// </summary>
          public int  _70;
          public int  _50;
          public int  _30;    
        }    
      }
      /// <summary>
      /// Matches Eyeball field for field in names and nesting, but as separate types. In most shade
      /// classes here the explicit =0 sits on _2 rather than _1, and because unset ints also start
      /// at 0 the starting values are the same either way.
      /// </summary>
      public class Eyelid
      {
        public int        black=0;
        public int        white;
        public Red        red=new Red();
        public Orange     orange=new Orange();
        public Yellow     yellow=new Yellow();
        public Green      green=new Green();
        public Greenblue  greenblue=new Greenblue();
        public Blue       blue=new Blue();
        public Purple_B   purple_B=new Purple_B();
        public Pink_A     pink_A=new Pink_A();
        public Brown      brown=new Brown();
        public Grey       grey=new Grey();
        public class Red
        {
          public int  _3;
          public int  _2=0;
          public int  _1;       
        }
        public class Orange
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2=0;
            public int  _1;       
          }
          public class B
          {
            public int  _3;
            public int  _2=0;
            public int  _1;       
          }
        }
        public class Yellow
        {
          public int  _3;
          public int  _2=0;
          public int  _1;       
        }
        public class Green
        {
          public int light;          
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2=0;
            public int  _1;       
          }
          public class B
          {
            public int  _3;
            public int  _2=0;
            public int  _1;       
          }
        }
        public class Greenblue
        {
          public int  _2;
          public int  _1=0;       
        }
        public class Blue
        {
          public int light;       
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2=0;
            public int  _1;       
          }
          public class B
          {
            public int  _3;
            public int  _2=0;
            public int  _1;       
          }
        }
        public class Purple_B
        {
          public int  _2;
          public int  _1=0;       
        }
        public class Pink_A  
        {
          public int  _2;
          public int  _1=0;       
        }
        public class Brown 
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2=0;
            public int  _1;       
          }
          public class B
          {
            public int  _3;
            public int  _2=0;
            public int  _1;       
          }
        }
        /// <summary>
        /// Eyelid's Grey is a separate type from Eyeball's Grey even though the fields match.
        /// </summary>
        public class Grey
        {
          public int  _70;
          public int  _50;
          public int  _30;    
        }    
      }
      /// <summary>
      /// Keeps every shade as a flat int instead of a nested object, folding A and B variants into
      /// the field name (orange_A, orange_B). From the grey scale it keeps only grey_50.
      /// </summary>
      public class Nose
      {
        public int  black=0;        
        public int  red;
        public int  orange_A;     
        public int  orange_B;     
        public int  yellow;       
        public int  green_A;      
        public int  green_B;      
        public int  greenblue;    
        public int  blue_A;       
        public int  blue_B;       
        public int  purple_B;    
        public int  pink_A;      
        public int  brown_A;     
        public int  brown_B;     
        public int  grey_50;
        public int  white;        
      }
      /// <summary>
      /// Has pink_B where Eyeball and Eyelid have pink_A. Its shade classes hold uneven field sets,
      /// for example Red has _4 and _3 and Yellow has _3 and _1, so each shade's fields must be
      /// checked one by one rather than assumed.
      /// </summary>
      public class Mouth
      {
        public int    black=0;
        public int    white;
        public Pink_B pink_B=new Pink_B();
        public Red    red=new Red();
        public Orange orange=new Orange();
        public Yellow yellow=new Yellow();
        public Green  green=new Green();
        public Greenblue greenblue=new Greenblue();
        public Blue   blue=new Blue();
        public Purple_B purple_B=new Purple_B();
        public Brown  brown=new Brown();
        public Grey   grey=new Grey();        
        public class Pink_B
        {
          public int _1=0;
        }
        public class Red
        {
          public int _4;
          public int _3;
        }
        /// <summary>
        /// The two sub-groups hold different keys: a has _2 and _1, while b has _3 and _2.
        /// </summary>
        public class Orange
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _2=0;
            public int  _1;
          }
          public class B
          {
            public int  _3;
            public int  _2;
          }
        }
        public class Yellow
        {
          public int  _3;
          public int  _1=0;          
        }        
        public class Green
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _3;
            public int  _2=0;
          }
          public class B
          {
            public int  _3;
            public int  _2;
          }
        }        
        public class Greenblue
        {
          public int  _2;
          public int  _1=0;     
        }        
        /// <summary>
        /// Both sub-groups of Blue hold the same pair, _2 and _1, but as two separate types.
        /// </summary>
        public class Blue
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _2;
            public int  _1=0;
          }
          public class B
          {
            public int  _2;
            public int  _1=0;
          }
        }     
        public class Purple_B
        {
          public int  _2;
          public int  _1=0;     
        }        
        /// <summary>
        /// Neither Brown sub-group has an explicit initializer, yet _2 and _1 still start at 0.
        /// </summary>
        public class Brown
        {
          public A      a=new A();   
          public B      b=new B();   
          public class A
          {
            public int  _2;
            public int  _1;
          }
          public class B
          {
            public int  _2;
            public int  _1;
          }
        }
        public class Grey
        {
          public int  _70;
          public int  _50;
          public int  _30;       
        }          
      }
    }
  }
  /// <summary>
  /// right and left are plain ints beside the feature objects. Nose and Mouth here are _Face's own
  /// nested types and are unrelated to the Nose and Mouth under _Id._Color.
  /// </summary>
  public class _Face
  {
    public int right;
    public int left;
    public Eyes        eyes=new Eyes();
    public Eyes_Parts  eyes_Parts=new Eyes_Parts();
    public Nose        nose=new Nose();
    public Beard       beard=new Beard();
    public Mouth       mouth=new Mouth();
    /// <summary>
    /// _Face.Direction and Beard.Direction have the same three fields but are separate types.
    /// Inside Beard the name Direction resolves to Beard's own class.
    /// </summary>
    public Direction   direction=new Direction();    
    public class Eyes
    {
      public Type   type=new Type();
      public State  state=new State();
      /// <summary>
      /// Type and State are independent sub-objects, so setting one leaves the other untouched.
      /// </summary>
      public class Type
      {
        public int eyeball  =0;
        public int socket;
        public int number;
      }
      public class State
      {
        public int standard =0;
        public int blink;
        public int tumble;
        public int kiss;
        public int defecate;
        public int sleep;
        public int shy;
        public int sneeze;
        public int tear;
        public int number;
      }
    }
    public class Eyes_Parts
    {
      /// <summary>
      /// Inside Eyes_Parts the name Sprite binds to the nested class below and not to
      /// UnityEngine.Sprite, because a nested type is found before names imported by a using
      /// directive.
      /// </summary>
      public Sprite       sprite=new Sprite();
      public Sprite_Name  sprite_Name=new Sprite_Name();
      public class Sprite
      {
        /// <summary>
        /// Fixed at 3 by its initializer and, being readonly, it cannot be reassigned outside
        /// Sprite's own constructor.
        /// </summary>
        public readonly int number=3;
      }
      public class Sprite_Name
      {
        public int standard     =0;
        public int standard_Up;
        public int side;
        public int front;
        public int number;
      }
    }
    public class Nose
    {
      public int standard=0;
      public int side;
      public int number;
    }
    public class Beard
    {
      public Direction  direction=new Direction();
      public State      state=new State();
      public class Direction
      {
        public int standard =0;
        public int side;
        public int number;
      }
      public class State
      {
        public int standard     =0;
        public int horizontal;
        public int vertical;
        public int number;
      }
    }
    public class Mouth
    {
      public State state=new State();
      public class State
      {
        public int standard   =0;
        public int side;
        public int horizontal;
        public int vertical;
        public int sneeze;
        public int defecate;
        public int piss;
        /// <summary>
        /// An ordinary int field. The underscore is needed because null is a keyword and cannot be
        /// a plain identifier.
        /// </summary>
        public int _null;
        public int number;
      }
    }
    public class Direction
    {
      public int standard =0;
      public int side;
      public int front;
      public int number;      
    }
  }
  /// <summary>
  /// Name holds a number next to three sub-objects, and each sub-object has its own starting value
  /// of 0.
  /// </summary>
  public class _Head
  {
    public Name  name=new Name();
    public class Name
    {
      public int      number;
      public Standard standard    =new Standard();
      public Side     side        =new Side();
      public Back     back        =new Back();
      public class Standard
      {
        public int joint=0;  
      }      
      public class Side
      {
        public Slim slim=new Slim();
        public class Slim
        {
          public int standard   =0;
          public int cover;
        }
      }
      public class Back
      {
        public int bald=0;
      }
    }
  }
  public class _Hair
  {
    /// <summary>
    /// Altas and Name are independent sub-objects, and nothing here links a value in one to an
    /// entry in the other.
    /// </summary>
    public Altas altas=new Altas(); 
    public Name  name=new Name(); 
    public class Altas
    {
      public int    male  =0;
      public int    small;
      public Female female=new Female();
      public class Female
      {
        /// <summary>
        /// The leading underscores are needed because short and long are C# keywords and cannot be
        /// plain field names.
        /// </summary>
        public int  _short;
        public int  _long;
        public int  other;
        public Middle middle=new Middle();
        public class Middle
        {
          public int common;
          public int other;
        }
      }      
    }    
    public class Name
    {
      public Common common=new Common();
      /// <summary>
      /// Name.back and Common.back are different types. Inside Common, Back means Common.Back,
      /// which holds up. Here it means Name.Back, which holds number and standard.
      /// </summary>
      public Back   back=new Back();  
      public class Common
      {
        public int      number;
        public Standard standard=new Standard();
        public Front    front=new Front();
        public Back     back=new Back();
        public class Standard
        {
          public int slide=0;
        }        
        public class Front
        {
          public int down=0;
        }        
        public class Back
        {
          public int up=0;
        }
      }         
      public class Back
      {
        public int number;
        public Standard standard=new Standard();
        public class Standard
        {
          public int up   =0;
          public int slide;
        }
      }
    }    
  }
  /// <summary>
  /// The top-level number and Name.number are two separate fields, and both start at 0.
  /// </summary>
  public class _Hat
  {
    public int    number;
    public Altas  altas=new Altas();
    public Name   name=new Name();
    public class Altas
    {
      /// <summary>
      /// Altas pairs two flat ints with an Animal sub-object whose four fields have no explicit
      /// initializers but still start at 0.
      /// </summary>
      public int standard  =0;
      public int accessory;
      public Animal animal=new Animal();
      public class Animal
      {
        public int farm;
        public int home;
        public int wild;
        public int large;
      }
    }
    public class Name
    {
      public int      number;
      public Standard standard=new Standard();
      public Front front=new Front();
      public class Standard
      {
        public int down     =0;
        public int slide;
        public int mouth;
      }
      /// <summary>
      /// Front repeats down and mouth from Standard but as its own type, and it has no slide.
      /// </summary>
      public class Front
      {
        public int down     =0;
        public int mouth;
      }
    }
  }
  /// <summary>
  /// Inside _Body, Sprite also means the nested class and not UnityEngine.Sprite.
  /// </summary>
  public class _Body
  {
    public Idle   idle=new Idle();
    public Sprite sprite=new Sprite();
    public class Idle
    {
      public int standard =0;
      public int pocket;
      public int slim;
      public int kimono;
      public Droop       droop=new Droop();
      public class Droop 
      {
        public int standard=0;
        public int close;        
      }
      
    } 
    public class Sprite
    {
      public Number number=new Number();
      public class Number
      {
        /// <summary>
        /// Both values are readonly and keep 5 and 2 for the life of every Number instance.
        /// </summary>
        public readonly int upper=5;
        public readonly int lower=2;
      }
    }
  }
  public class _Foot
  {
    public _Color   _color=new _Color();
    public Slot     slot=new Slot();
    /// <summary>
    /// This _Color is _Foot's own nested class and is unrelated to _Dressing._Id._Color.
    /// </summary>
    public class _Color
    {
      public Type   type=new Type();
      public class Type
      {
        public int standard =0;
        public int motion;
      }
    }
    public class Slot
    {
      /// <summary>
      /// Readonly and fixed at 5 for every Slot instance.
      /// </summary>
      public readonly int depth_Max=5; 
    }
  }
  public partial class _Handheld
  {
    /// <summary>
    /// trilinear, _action and __state are each built with the _Handheld instance, so a fresh
    /// _Handheld never exposes a null branch.
    /// </summary>
    public Trilinear trilinear=new Trilinear();
    public _Action _action=new _Action();
    public __State __state=new __State();
    
    public class Trilinear
    {
      public Depth depth=new Depth();
      public class Depth
      {
        public int back=0;
        public int front;
      }
    }
    public class _Action
    {
      public int  kiss                =0;
      public int  air_Kiss; 
      public int  hand_In_Hand;
      public int  clapping;
      public int  slap;
      public int  rock_Paper_Scissors;
      public int  fart;
      public int  smell_Flower;
      public int  drink;
      public int  tissue;             
      public int  broom;
      public int  watering;
      public int  blow_Bubble;           
      public int  whistle;
      public int  slash;
      public int  gun_Shoot;
      public int  trumpet;
      public int  japanese_Reign_Title;      
      public int  number;
      /// <summary>
      /// Give, Umberlla and Pick_Down hold sub-choices apart from the flat action ints above, and
      /// each starts its own fields at 0.
      /// </summary>
      public Give       give=new Give();
      public Umberlla   umberlla=new Umberlla();
      public Pick_Down  pick_Down=new Pick_Down();
      public class Give
      {
        public int stand=0;
        public int squat;
      }
      public class Umberlla
      {
        public int close=0;
        public int open;
      }
      public class Pick_Down
      {
        public int squat    =0;        
        public int up;
        public int on_Border;
      }
    }
    public partial class __State
    {
      public Type   type=new Type();
      public Common common=new Common();
      public Plus   plus=new Plus();
      public class Type
      {
        public int common   =0;
        public int plus;    
        public int number;        
      }
      public class Common
      {
        /// <summary>
        /// Mixes sub-objects for states with variants, such as stun, run and sit, with flat ints
        /// for single states. number is a plain field here, unlike Plus.number.
        /// </summary>
        public Stun  stun=new Stun();        
        public Run  run=new Run();
        public Walk walk=new Walk();
        public Press_Down press_Down=new Press_Down();
        public Action action=new Action();
        public Sit  sit=new Sit();
        public Defecate defecate=new Defecate();
        public int  idle=0;     
        public int  pick;      
        public int  squat;    
        public int  tumble;   
        public int  down;     
        public int  dash;     
        public int  brake;    
        public int  slide;    
        public int  jump;     
        public int  fly;      
        public int  stand;    
        public int  slant;     
        public int  kneel;    
        public int  tourist_Train;   
        public int number; 
        public class Stun
        {
          public int _1=0;
          public int _2;
        }
        public class Run
        {
          public int _1=0;
          public int _2;
          public int _3;
          public int _4;
          public int _5;
          /// <summary>
          /// Run jumps from _5 to _8 with no _6 or _7, so code that walks these names must not
          /// assume an unbroken sequence.
          /// </summary>
          public int _8;
        }
        public class Walk
        {
          public int back=0;
          public int front;
        }
        public class Press_Down
        {
          public int ready=0;
          public int down;
        }
        public class Action
        {
          public int large=0;
          public int small;
        }
        /// <summary>
        /// Sit and Defecate each split into side and front, and these are separate nested types
        /// even where their fields match.
        /// </summary>
        public class Sit
        {
          public Side side=new Side();
          public Front front=new Front();
          public class Side
          {
            public int  standard =0;
            public int  jump;
          }
          public class Front
          {
            public int  standard =0;
            public int  kiss;
          }
        }
        public class Defecate
        {
          public Side side=new Side();
          public Front front=new Front();
          public class Side
          {
            public int action     =0;
          }
          public class Front
          {
            public int action     =0;
            public int end;
          }
        }
      }
      public partial class Plus
      {
        /// <summary>
        /// Fixed at 7 for every Plus, unlike Type.number and Common.number, which are plain fields
        /// starting at 0.
        /// </summary>
        public readonly int number=7;
        /// <summary>
        /// Inside Plus, the name _Id resolves to the nested Plus._Id below rather than to
        /// _Dressing._Id, so this field does not hold the colour tree.
        /// </summary>
        public _Id _id=new _Id();
        public Flower    flower=new Flower();
        public Rose      rose=new Rose();
        public Cup       cup=new Cup();
        /// <summary>
        /// carton_Rectangle and bottle_Wine share the type Drink_, but each gets its own instance,
        /// so a write through one leaves the other unchanged.
        /// </summary>
        public Drink_    carton_Rectangle=new Drink_();
        public Drink_    bottle_Wine=new Drink_();
        public Tissue_   tissue=new Tissue_();
        public Umberlla  umberlla=new Umberlla();
        public Broom_    broom=new Broom_();
        public Watering_Can_ watering_Can=new Watering_Can_();
        public Bottle_Bubble_ bottle_Bubble=new Bottle_Bubble_();
        public Whistle_   whistle=new Whistle_();
        public Trumpet_   trumpet=new Trumpet_();
        public Slash_     light_Saber=new Slash_();
        public Gun_Shoot_ laser_Gun=new Gun_Shoot_();
        public Japanese_Reign_Title_ japanese_Reign_Title=new Japanese_Reign_Title_();
        /// <summary>
        /// Pairs three flat ints with one sub-object per remaining action. Each sub-object is built
        /// with the _Id instance.
        /// </summary>
        public class _Id
        {
          public int  watering_Can        =0;
          public int  trumpet;
          public int  gun_Shoot;
          public Give_       give=new Give_();
          public Smell_Flower_   smell_Flower=new Smell_Flower_();
          public Drink_      drink=new Drink_();
          public Tissue_     tissue=new Tissue_();
          public Umberlla_   umberlla=new Umberlla_();
          public Broom_      broom=new Broom_();
          public Bottle_Bubble_ bottle_Bubble=new Bottle_Bubble_();
          public Whistle_    whistle=new Whistle_();
          public Slash_      slash=new Slash_();
          public Japanese_Reign_Title_ japanese_Reign_Title=new Japanese_Reign_Title_();
        }
        /// <summary>
        /// Splits into single and step. step holds only give, while single also holds smell_Flower.
        /// </summary>
        public class Flower
        {
          public Single       single=new Single();
          public Step         step=new Step();
          public class Single
          {
            public Give_       give=new Give_();
            public Smell_Flower_   smell_Flower=new Smell_Flower_();
          }
          public class Step
          {
            public Give_       give=new Give_();
          }
        }
        /// <summary>
        /// Holds the same give and smell_Flower pair as Flower.single, but as separate instances
        /// owned by Rose.
        /// </summary>
        public class Rose
        {
          public Give_       give=new Give_();
          public Smell_Flower_   smell_Flower=new Smell_Flower_();
        }
      }
    }
  }
}
