/*
 * Fills in the per-state setup for one character's action states. Init walks a fixed list of state
 * ids from state._id and hands each one to a small helper along with a frame from _Image.state.
 * Most helpers follow the same steps: set the image with init.Image, set the head pose, then
 * either turn the handheld off or set its pivot and depth and call init.Handheld__State. The
 * helpers write only to the chr._states entry for the id they are given. Init therefore needs chr,
 * state and init assigned before it runs, and every id it passes must address an existing entry.
 */
using UnityEngine;

public class Character__Init__State__Standard__Action : MyBehaviour {
    /// <summary>
    /// Holds the _states collection that every helper indexes by state id to write handheld pivot,
    /// depth, enable and face fields. If it is not assigned, the first helper that reads
    /// chr._states throws.
    /// </summary>
    [SerializeField]
    public Character__Manager chr;
    /// <summary>
    /// Supplies the state ids (state._id), the handheld pivot and depth constants (state._handheld)
    /// and the mouth values (state._mouth) that the helpers pass on.
    /// </summary>
    [SerializeField]
    public Character__State state;
    /// <summary>
    /// Does the shared setup for each state: image, head, body, face and handheld. This class
    /// chooses the arguments, and init performs the writes.
    /// </summary>
    [SerializeField]
    public Character__Init__State init;

    /// <summary>
    /// Each call configures only the ids passed to it, so the order below matters only where two
    /// calls name the same id. Ids that appear nowhere in this method are left as they were.
    /// Several ids share one helper and differ only in the image frame they receive.
    /// </summary>
    public void Init() {
        Action__Standard();
        Action__Carry();
        Action__Up();
        // The eat states take their ids and images as arguments, and these two helpers are public,
        // so other code can set up other ids the same way.
        Eat__Ready(state._id.eat.ready,_Image.state.eat.ready);
        Eat__Action(state._id.eat.action,_Image.state.eat.action[0]);
        Kiss__Ready();
        // The kiss end and combo states share the end image and otherwise get identical setup from
        // Kiss__Action.
        Kiss__Action(state._id.kiss.action, _Image.state.kiss.action);
        Kiss__Action(state._id.kiss.end, _Image.state.kiss.end);
        Kiss__Action(state._id.kiss.combo, _Image.state.kiss.end);
        Air_Kiss__Ready();
        // The end state reuses the action image. Only the combo state gets its own combo image.
        Air_Kiss__Action(state._id.air_Kiss.action, _Image.state.air_Kiss.standard.action);
        Air_Kiss__Action(state._id.air_Kiss.end, _Image.state.air_Kiss.standard.action);
        Air_Kiss__Action(state._id.air_Kiss.combo, _Image.state.air_Kiss.standard.combo);
        Hand_In_Hand__Greet();
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.front._front.idle, _Image.state.hand_In_Hand.front.idle.standard);
        Hand_In_Hand__Run__Standard(state._id.hand_In_Hand.front._front.run, _Image.state.hand_In_Hand.front.run[0]);
        // Both stair-up ids take walk.back[0]. On the way down, the idle id takes walk.front[2]
        // and the walk id takes walk.front[0], so those two states differ only by frame.
        Hand_In_Hand__Stair__Up(state._id.hand_In_Hand.front._front.stair.up.idle, _Image.state.hand_In_Hand.front.walk.back[0]);
        Hand_In_Hand__Stair__Up(state._id.hand_In_Hand.front._front.stair.up.walk, _Image.state.hand_In_Hand.front.walk.back[0]);
        Hand_In_Hand__Stair__Down(state._id.hand_In_Hand.front._front.stair.down.idle, _Image.state.hand_In_Hand.front.walk.front[2]);
        Hand_In_Hand__Stair__Down(state._id.hand_In_Hand.front._front.stair.down.walk, _Image.state.hand_In_Hand.front.walk.front[0]);
        Hand_In_Hand__Jump__Standard(state._id.hand_In_Hand.front._front.jump.standard, _Image.state.hand_In_Hand.front.jump.standard);
        Hand_In_Hand__Jump__Standard(state._id.hand_In_Hand.front._front.jump.action, _Image.state.hand_In_Hand.front.jump.action[0]);
        Hand_In_Hand__Fly__Standard(state._id.hand_In_Hand.front._front.fly, _Image.state.hand_In_Hand.front.fly.standard);
        Hand_In_Hand__Action(state._id.hand_In_Hand.front._front.action.standard, _Image.state.hand_In_Hand.front.action.standard[0]);
        Hand_In_Hand__Action__Up(state._id.hand_In_Hand.front._front.action.up, _Image.state.hand_In_Hand.front.action.up[0]);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.front.back.idle, _Image.state.hand_In_Hand.back.idle.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.front.back.shake.initiative, _Image.state.hand_In_Hand.back.idle.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.front.back.shake.passive, _Image.state.hand_In_Hand.back.idle.standard);
        Hand_In_Hand__Run__Standard(state._id.hand_In_Hand.front.back.run, _Image.state.hand_In_Hand.back.run[0]);
        Hand_In_Hand__Jump__Standard(state._id.hand_In_Hand.front.back.jump.standard, _Image.state.hand_In_Hand.back.jump);
        Hand_In_Hand__Jump__Standard(state._id.hand_In_Hand.front.back.jump.action, _Image.state.hand_In_Hand.back.jump);
        Hand_In_Hand__Fly__Standard(state._id.hand_In_Hand.front.back.fly, _Image.state.hand_In_Hand.back.fly.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.front.back.action , _Image.state.hand_In_Hand.back.idle.standard);
        // The middle and back groups use the same pattern. The standard and back directions get
        // Head__Standard, up gets Head__Standard__Up, and front gets Head__Side with 0. Every
        // direction shares the group's one image.
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.middle.idle.standard, _Image.state.hand_In_Hand.middle.idle.standard);
        Hand_In_Hand__Idle__Up(state._id.hand_In_Hand.middle.idle.up, _Image.state.hand_In_Hand.middle.idle.standard);
        Hand_In_Hand__Idle__Side(state._id.hand_In_Hand.middle.idle.front, _Image.state.hand_In_Hand.middle.idle.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.middle.idle.back, _Image.state.hand_In_Hand.middle.idle.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.middle.shake.initiative, _Image.state.hand_In_Hand.middle.idle.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.middle.shake.passive, _Image.state.hand_In_Hand.middle.idle.standard);
        Hand_In_Hand__Run__Standard(state._id.hand_In_Hand.middle.run.standard, _Image.state.hand_In_Hand.middle.run[0]);
        Hand_In_Hand__Run__Up(state._id.hand_In_Hand.middle.run.up, _Image.state.hand_In_Hand.middle.run[0]);
        Hand_In_Hand__Run__Side(state._id.hand_In_Hand.middle.run.front, _Image.state.hand_In_Hand.middle.run[0]);
        Hand_In_Hand__Run__Standard(state._id.hand_In_Hand.middle.run.back, _Image.state.hand_In_Hand.middle.run[0]);
        Hand_In_Hand__Stair__Up(state._id.hand_In_Hand.middle.stair.up.idle, _Image.state.hand_In_Hand.middle.walk.back[0]);
        Hand_In_Hand__Stair__Up(state._id.hand_In_Hand.middle.stair.up.walk, _Image.state.hand_In_Hand.middle.walk.back[0]);
        Hand_In_Hand__Stair__Down(state._id.hand_In_Hand.middle.stair.down.idle, _Image.state.hand_In_Hand.middle.walk.front[2]);
        Hand_In_Hand__Stair__Down(state._id.hand_In_Hand.middle.stair.down.walk, _Image.state.hand_In_Hand.middle.walk.front[0]);
        Hand_In_Hand__Jump__Standard(state._id.hand_In_Hand.middle.jump.standard, _Image.state.hand_In_Hand.middle.jump);
        Hand_In_Hand__Jump__Up(state._id.hand_In_Hand.middle.jump.up, _Image.state.hand_In_Hand.middle.jump);
        Hand_In_Hand__Jump__Side(state._id.hand_In_Hand.middle.jump.front, _Image.state.hand_In_Hand.middle.jump);
        Hand_In_Hand__Jump__Standard(state._id.hand_In_Hand.middle.jump.back, _Image.state.hand_In_Hand.middle.jump);
        Hand_In_Hand__Fly__Standard(state._id.hand_In_Hand.middle.fly.standard, _Image.state.hand_In_Hand.middle.fly);
        Hand_In_Hand__Fly__Up(state._id.hand_In_Hand.middle.fly.up, _Image.state.hand_In_Hand.middle.fly);
        Hand_In_Hand__Fly__Side(state._id.hand_In_Hand.middle.fly.front, _Image.state.hand_In_Hand.middle.fly);
        Hand_In_Hand__Fly__Standard(state._id.hand_In_Hand.middle.fly.back , _Image.state.hand_In_Hand.middle.fly);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.back.idle.standard, _Image.state.hand_In_Hand.back.idle.standard);
        Hand_In_Hand__Idle__Up(state._id.hand_In_Hand.back.idle.up, _Image.state.hand_In_Hand.back.idle.standard);
        Hand_In_Hand__Idle__Side (state._id.hand_In_Hand.back.idle.front, _Image.state.hand_In_Hand.back.idle.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.back.idle.back, _Image.state.hand_In_Hand.back.idle.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.back.shake.initiative, _Image.state.hand_In_Hand.back.idle.standard);
        Hand_In_Hand__Idle__Standard(state._id.hand_In_Hand.back.shake.passive, _Image.state.hand_In_Hand.back.idle.standard);
        // Greet__Back picks its own image inside the helper, so it takes only the id.
        Hand_In_Hand__Greet__Back(state._id.hand_In_Hand.back.greet);
        Hand_In_Hand__Run__Standard(state._id.hand_In_Hand.back.run.standard, _Image.state.hand_In_Hand.back.run[0]);
        Hand_In_Hand__Run__Up(state._id.hand_In_Hand.back.run.up, _Image.state.hand_In_Hand.back.run[0]);
        Hand_In_Hand__Run__Side(state._id.hand_In_Hand.back.run.front, _Image.state.hand_In_Hand.back.run[0]);
        Hand_In_Hand__Run__Standard(state._id.hand_In_Hand.back.run.back , _Image.state.hand_In_Hand.back.run[0]);
        Hand_In_Hand__Stair__Up(state._id.hand_In_Hand.back.stair.up.idle, _Image.state.hand_In_Hand.back.walk.back[0]);
        Hand_In_Hand__Stair__Up(state._id.hand_In_Hand.back.stair.up.walk, _Image.state.hand_In_Hand.back.walk.back[0]);
        Hand_In_Hand__Stair__Down(state._id.hand_In_Hand.back.stair.down.idle, _Image.state.hand_In_Hand.back.walk.front[2]);
        Hand_In_Hand__Stair__Down(state._id.hand_In_Hand.back.stair.down.walk, _Image.state.hand_In_Hand.back.walk.front[0]);
        Hand_In_Hand__Jump__Standard(state._id.hand_In_Hand.back.jump.standard, _Image.state.hand_In_Hand.back.jump);
        Hand_In_Hand__Jump__Up(state._id.hand_In_Hand.back.jump.up, _Image.state.hand_In_Hand.back.jump);
        Hand_In_Hand__Jump__Side(state._id.hand_In_Hand.back.jump.front, _Image.state.hand_In_Hand.back.jump);
        Hand_In_Hand__Jump__Standard(state._id.hand_In_Hand.back.jump.back, _Image.state.hand_In_Hand.back.jump);
        Hand_In_Hand__Fly__Standard(state._id.hand_In_Hand.back.fly.standard, _Image.state.hand_In_Hand.back.fly.standard);
        Hand_In_Hand__Fly__Up(state._id.hand_In_Hand.back.fly.up, _Image.state.hand_In_Hand.back.fly.standard);
        Hand_In_Hand__Fly__Side(state._id.hand_In_Hand.back.fly.front, _Image.state.hand_In_Hand.back.fly.standard);
        Hand_In_Hand__Fly__Standard(state._id.hand_In_Hand.back.fly.back, _Image.state.hand_In_Hand.back.fly.standard);
        // The action id takes the first clapping frame. The end id takes the frame at the index
        // that Last returns for the array's length.
        Clapping(state._id.clapping.action, _Image.state.clapping.standard[0]);
        Clapping(state._id.clapping.end, _Image.state.clapping.standard[Last(_Image.state.clapping.standard.Length)]);
        Slap__1__Ready();
        // Slap 1 uses frame 0 for action and frame 1 for end. Slap 2 below follows the same
        // pattern with its own action array.
        Slap__1__Action(state._id.slap._1.action,_Image.state.slap._1.action[0]);
        Slap__1__Action(state._id.slap._1.end,_Image.state.slap._1.action[1]);
        Slap__2__Ready();
        Slap__2__Action(state._id.slap._2.action, _Image.state.slap._2.action[0]);
        Slap__2__Action(state._id.slap._2.end, _Image.state.slap._2.action[1]);
        // The static ready id takes ready[0] and the animated ready id takes ready[1]. Rock, paper
        // and scissors each take their own image. All five get the same head and a disabled
        // handheld.
        Rock_Paper_Scissors(state._id.rock_Paper_Scissors.ready._static, _Image.state.rock_Paper_Scissors.standard.ready[0]);
        Rock_Paper_Scissors(state._id.rock_Paper_Scissors.ready.animation, _Image.state.rock_Paper_Scissors.standard.ready[1]);
        Rock_Paper_Scissors(state._id.rock_Paper_Scissors.rock, _Image.state.rock_Paper_Scissors.standard.rock);
        Rock_Paper_Scissors(state._id.rock_Paper_Scissors.paper, _Image.state.rock_Paper_Scissors.standard.paper);
        Rock_Paper_Scissors(state._id.rock_Paper_Scissors.scissors, _Image.state.rock_Paper_Scissors.standard.scissors);
        // The fart helpers pick their images themselves and take only the id.
        Fart__Ready(state._id.fart.ready);
        Fart__Action(state._id.fart.action);
        Give__Ready();
        Give__Action();
        Smell_Flower();
        Drink__Standard__Ready();
        Drink__Standard__Action();
        Drink__Clink__Ready();
        // The standard and combo clink ids get identical setup: the same image frame, the same
        // depth and the same drink.ready handheld id.
        Drink__Clink__Action(state._id.drink.clink.action.standard);
        Drink__Clink__Action(state._id.drink.clink.action.combo);
        Sneeze__Ready();
        // The sneeze action id also goes through Sneeze__End, so it shares that helper's face,
        // depth and handheld setup. The end.standard id reuses the end.middle image.
        Sneeze__End(state._id.sneeze.action, _Image.state.sneeze.action);
        Sneeze__End(state._id.sneeze.end.standard, _Image.state.sneeze.end.middle);
        Sneeze__End(state._id.sneeze.end.middle, _Image.state.sneeze.end.middle);
        Sneeze__End(state._id.sneeze.end.left, _Image.state.sneeze.end.left);
        Sneeze__End(state._id.sneeze.end.right, _Image.state.sneeze.end.right);
        Sneeze__End(state._id.sneeze.end.up, _Image.state.sneeze.end.up);
        Sneeze__End(state._id.sneeze.end.down, _Image.state.sneeze.end.down);
        // The action id takes broom_Sweep[0]. The combo and idle ids take broom_Sweep[1] through
        // Broom_Sweep__Idle.
        Broom_Sweep__Action();
        Broom_Sweep__Idle(state._id.broom_Sweep.combo);
        Broom_Sweep__Idle(state._id.broom_Sweep.idle);
        // All four close/open transition ids get identical setup from Umberlla__Up: the same
        // image, an upward head and the umberlla.up handheld.
        Umberlla__Up(state._id.umberlla.close.up);
        Umberlla__Up(state._id.umberlla.close.open);
        Umberlla__Up(state._id.umberlla.open.up);
        Umberlla__Up(state._id.umberlla.open.close);
        Umberlla__Shelter(state._id.umberlla.open.shelter);
        Umberlla__Together__Standard(state._id.umberlla.together.standard);
        // Each shy variant repeats its base setup and then adds the shy face.
        Umberlla__Together__Standard__Shy(state._id.umberlla.together.standard_Shy);
        Umberlla__Together__Down(state._id.umberlla.together.down);
        Umberlla__Together__Down__Shy(state._id.umberlla.together.down_Shy);
        // The together-kiss action and end ids differ only in the image passed.
        Umberlla__Together__Kiss(state._id.umberlla.together.kiss.action,_Image.state.umberlla.together.kiss.standard.action);
        Umberlla__Together__Kiss(state._id.umberlla.together.kiss.end, _Image.state.umberlla.together.kiss.standard.end);
        Watering();
        Blow_Bubble__Ready();
        Blow_Bubble__Action(state._id.blow_Bubble.action);
        Blow_Bubble__Action(state._id.blow_Bubble.end);
        Whistle__Ready();
        Whistle__Action();
        Whistle__End();
        Slash__Down__Ready();
        // The standard and forward action ids share the same action image and setup. The end id
        // gets the end image through the same helper.
        Slash__Down__Action(state._id.slash.down.action.standard, _Image.state.slash.down.action);
        Slash__Down__Action(state._id.slash.down.action.forward, _Image.state.slash.down.action);
        Slash__Down__Action(state._id.slash.down.end, _Image.state.slash.down.end);
        Slash__Up__Ready();
        Slash__Up__Action(state._id.slash.up.action.standard , _Image.state.slash.up.action);
        Slash__Up__Action(state._id.slash.up.action.forward, _Image.state.slash.up.action);
        Slash__Up__Action(state._id.slash.up.end, _Image.state.slash.up.end);
        // Both gun ids share the helper and differ only by image.
        Gun_Shoot(state._id.gun_Shoot.shoot, _Image.state.gun_Shoot.shoot);
        Gun_Shoot(state._id.gun_Shoot.end, _Image.state.gun_Shoot.end);
        // Ids with positive in their names pivot on the right arm and ids with opposite pivot on
        // the left, each with its matching handheld id. The squat rows (155 and 158) reuse the up
        // handheld id for their side.
        Japanese_Reign_Title(state._id.japanese_Reign_Title.positive.up , _Image.state.japanese_Reign_Title.positive.up.standard , state._handheld.pivot.arm_Right ,_Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.up);
        Japanese_Reign_Title(state._id.japanese_Reign_Title.positive.down, _Image.state.japanese_Reign_Title.positive.down.standard, state._handheld.pivot.arm_Right ,_Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.down);
        Japanese_Reign_Title(state._id.japanese_Reign_Title.positive.squat, _Image.state.japanese_Reign_Title.positive.squat, state._handheld.pivot.arm_Right ,_Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.up);
        Japanese_Reign_Title(state._id.japanese_Reign_Title.opposite.up, _Image.state.japanese_Reign_Title.opposite.up.standard, state._handheld.pivot.arm_Left ,_Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.up);
        Japanese_Reign_Title(state._id.japanese_Reign_Title.opposite.down, _Image.state.japanese_Reign_Title.opposite.down.standard, state._handheld.pivot.arm_Left ,_Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.down);
        Japanese_Reign_Title(state._id.japanese_Reign_Title.opposite.squat, _Image.state.japanese_Reign_Title.opposite.squat, state._handheld.pivot.arm_Left ,_Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.up);
        // The charge id disables the handheld. Both throw action ids take frame 0 of their own
        // arrays.
        Throw__Charge();
        Throw__Action(state._id._throw.action.standard, _Image.state._throw.action.standard[0]);
        Throw__Action(state._id._throw.action.up, _Image.state._throw.action.up[0]);
    }

    /// <summary>
    /// Sets up the standard action id with the first standard frame, a standard head and a common
    /// handheld in the large action pose. No pivot is set here, unlike in Action__Up.
    /// </summary>
    void Action__Standard() {
        init.Image(state._id.action.standard, _Image.state.action.standard.standard[0]);
        init.Head__Standard(state._id.action.standard);
        init.Handheld__State(state._id.action.standard, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.large);
    }
    /// <summary>
    /// Sets only the image and head for the carry id. The handheld fields on that entry are not
    /// touched here.
    /// </summary>
    void Action__Carry() {
        init.Image(state._id.action.carry, _Image.state.action.carry.standard);
        init.Head__Standard(state._id.action.carry);
    }
    /// <summary>
    /// Like Action__Standard, but with a backward upward head and the handheld pivot set to the
    /// right arm before Handheld__State runs with the same large action pose.
    /// </summary>
    void Action__Up() {
        init.Image(state._id.action.up, _Image.state.action.up[0]);
        init.Head__Back__Up(state._id.action.up);
        Set(ref chr._states[state._id.action.up].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State(state._id.action.up, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.large);
    }
    /// <summary>
    /// Public. The caller supplies the id and image, and the helper adds a side head with mouth
    /// open_3 and the common stand handheld pose. For example, Init passes state._id.eat.ready with
    /// _Image.state.eat.ready.
    /// </summary>
    public void Eat__Ready(int State ,int Image_State) {
        init.Image(State,Image_State);
        init.Head__Side(State, state._mouth.open_3);
        init.Handheld__State(State, _Dressing._handheld.__state.type.common , _Dressing._handheld.__state.common.stand);
    }
    /// <summary>
    /// Public partner of Eat__Ready. It gives a side head with the eat mouth, pivots the handheld
    /// on the right arm, and uses the common slant pose instead of stand.
    /// </summary>
    public void Eat__Action(int State,int Image_State) {
        init.Image(State,Image_State);
        init.Head__Side(State,state._mouth.eat);
        Set(ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State(State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.slant);
    }
    /// <summary>
    /// The kiss ready state uses a side head with mouth open_2, then sets the kiss eyes on the same
    /// entry, and keeps the handheld in the common stand pose.
    /// </summary>
    void Kiss__Ready() {
        init.Image(state._id.kiss.ready, _Image.state.kiss.ready);
        init.Head__Side(state._id.kiss.ready, state._mouth.open_2);
        // This comes after Head__Side, so within this helper the kiss eyes are the last value
        // written to the eyes field.
        Set(ref chr._states[state._id.kiss.ready].face.state.eyes, _Dressing._face.eyes.state.kiss);
        init.Handheld__State(state._id.kiss.ready , _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.stand);
    }
    /// <summary>
    /// Used for the kiss action, end and combo ids. Head__Kiss replaces the side head used in the
    /// ready step, and the handheld moves to a right-arm pivot in the slant pose, matching
    /// Eat__Action.
    /// </summary>
    void Kiss__Action(int State,int Image) {
        init.Image(State, Image);
        init.Head__Kiss(State);
        Set(ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State(State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.slant);
    }
    /// <summary>
    /// The id is read into a local once so that all three steps target the same entry.
    /// </summary>
    void Air_Kiss__Ready() {
        int State = state._id.air_Kiss.ready;
        init.Image(State,_Image.state.air_Kiss.standard.ready);
        // Passes 0 where other side-head calls pass a value from state._mouth.
        init.Head__Side(State, 0);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Shares Head__Kiss with Kiss__Action, but disables the handheld instead of posing it.
    /// </summary>
    void Air_Kiss__Action(int State,int Image) {
        init.Image(State,Image);
        init.Head__Kiss(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Greeting while hand in hand: standard head and no handheld.
    /// </summary>
    void Hand_In_Hand__Greet() {
        init.Image(state._id.hand_In_Hand.greet, _Image.state.hand_In_Hand.greet.standard);
        init.Head__Standard(state._id.hand_In_Hand.greet);
        False(ref chr._states[state._id.hand_In_Hand.greet].handheld.enable);
    }
    /// <summary>
    /// Shared base for the hand-in-hand idle variants. Unlike the run, jump and fly bases, it also
    /// calls init.Body__Idle. The variant wrappers call this base first and then set the head.
    /// </summary>
    void Hand_In_Hand__Idle_(int State,int Image) {
        init.Image(State, Image);
        init.Body__Idle(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// For example, Init's call for the middle idle standard id runs Image, Body__Idle and disables
    /// the handheld, then applies Head__Standard.
    /// </summary>
    void Hand_In_Hand__Idle__Standard(int State , int Image) {
        Hand_In_Hand__Idle_(State, Image);
        init.Head__Standard(State);
    }
    /// <summary>
    /// The same as the standard idle variant, except the head is Head__Standard__Up.
    /// </summary>
    void Hand_In_Hand__Idle__Up(int State, int Image) {
        Hand_In_Hand__Idle_(State, Image);
        init.Head__Standard__Up(State);
    }
    /// <summary>
    /// Uses a side head with 0 as the second argument, like the other side variants in this group.
    /// </summary>
    void Hand_In_Hand__Idle__Side(int State , int Image) {
        Hand_In_Hand__Idle_(State, Image);
        init.Head__Side(State,0);
    }
    /// <summary>
    /// Unlike the other hand-in-hand helpers, the image is fixed here as the back greet image, and
    /// only the id varies.
    /// </summary>
    void Hand_In_Hand__Greet__Back(int State) {
        init.Image(State, _Image.state.hand_In_Hand.back.greet.standard);
        init.Head__Standard(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Run base: sets the image and disables the handheld, with no body call. The Standard, Up and
    /// Side wrappers below each add one head setter.
    /// </summary>
    void Hand_In_Hand__Run_(int State,int Image){
        init.Image(State, Image);
        False(ref chr._states[State].handheld.enable);
    }
    void Hand_In_Hand__Run__Standard(int State , int Image){
        Hand_In_Hand__Run_(State, Image);
        init.Head__Standard(State);
    }
    void Hand_In_Hand__Run__Up(int State, int Image) {
        Hand_In_Hand__Run_(State, Image);
        init.Head__Standard__Up(State);
    }
    void Hand_In_Hand__Run__Side(int State, int Image) {
        Hand_In_Hand__Run_(State, Image);
        init.Head__Side(State,0);
    }
    /// <summary>
    /// Stair ascent uses Head__Back__Up. Init pairs it with the back-facing walk frame.
    /// </summary>
    void Hand_In_Hand__Stair__Up(int State, int Image_State) {
        init.Image(State,Image_State);
        init.Head__Back__Up(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Stair descent uses Head__Front. Init gives it the front-facing walk frames.
    /// </summary>
    void Hand_In_Hand__Stair__Down(int State, int Image_State) {
        init.Image(State,Image_State);
        init.Head__Front(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Jump base. Its body matches the run and fly bases, and each group keeps its own three head
    /// wrappers.
    /// </summary>
    void Hand_In_Hand__Jump_(int State , int Image) {
        init.Image(State, Image);
        False(ref chr._states[State].handheld.enable);
    }
    void Hand_In_Hand__Jump__Standard(int State , int Image) {
        Hand_In_Hand__Jump_(State, Image);
        init.Head__Standard(State);
    }
    void Hand_In_Hand__Jump__Up(int State , int Image) {
        Hand_In_Hand__Jump_(State, Image);
        init.Head__Standard__Up(State);
    }
    void Hand_In_Hand__Jump__Side(int State , int Image) {
        Hand_In_Hand__Jump_(State, Image);
        init.Head__Side(State,0);
    }
    /// <summary>
    /// Fly base. The Standard, Up and Side wrappers that follow mirror the run and jump sets.
    /// </summary>
    void Hand_In_Hand__Fly_(int State , int Image) {
        init.Image(State, Image);
        False(ref chr._states[State].handheld.enable);
    }
    void Hand_In_Hand__Fly__Standard(int State ,  int Image) {
        Hand_In_Hand__Fly_(State, Image);
        init.Head__Standard(State);
    }
    void Hand_In_Hand__Fly__Up(int State ,  int Image) {
        Hand_In_Hand__Fly_(State, Image);
        init.Head__Standard__Up(State);
    }
    void Hand_In_Hand__Fly__Side(int State ,  int Image) {
        Hand_In_Hand__Fly_(State, Image);
        init.Head__Side(State, 0);
    }
    /// <summary>
    /// Front-group action: standard head, handheld disabled. The upward version below differs only
    /// by using Head__Back__Up.
    /// </summary>
    void Hand_In_Hand__Action(int State,int Image) {
        init.Image(State, Image);
        init.Head__Standard(State);
        False(ref chr._states[State].handheld.enable);
    }
    void Hand_In_Hand__Action__Up(int State,int Image) {
        init.Image(State, Image);
        init.Head__Back__Up(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Init uses this for both the clapping action and end ids. They differ only by the frame
    /// chosen.
    /// </summary>
    void Clapping(int State ,int Image) {
        init.Image(State, Image);
        init.Head__Standard(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Slap 1 starts with a standard head and switches to a side head in its action and end steps.
    /// </summary>
    void Slap__1__Ready() {
        init.Image(state._id.slap._1.ready, _Image.state.slap._1.ready);
        init.Head__Standard(state._id.slap._1.ready);
        False(ref chr._states[state._id.slap._1.ready].handheld.enable);
    }
    void Slap__1__Action(int State , int Image) {
        init.Image(State, Image);
        init.Head__Side(State, 0);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Slap 2 is the reverse of slap 1: a side head when ready, and a standard head in its action
    /// and end steps.
    /// </summary>
    void Slap__2__Ready() {
        init.Image(state._id.slap._2.ready, _Image.state.slap._2.ready);
        init.Head__Side(state._id.slap._2.ready, 0);
        False(ref chr._states[state._id.slap._2.ready].handheld.enable);
    }
    void Slap__2__Action(int State , int Image) {
        init.Image(State, Image);
        init.Head__Standard(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// One helper covers all five rock-paper-scissors ids, and only the image changes.
    /// </summary>
    void Rock_Paper_Scissors(int State , int Image) {
        init.Image(State, Image);
        init.Head__Standard(State);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// The image is fixed inside the helper. The eyes are set to the defecate state after the
    /// standard head.
    /// </summary>
    void Fart__Ready(int State) {
        init.Image(State, _Image.state.fart.standard.ready);
        init.Head__Standard(State);
        Set(ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.defecate);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// Sets the mouth rather than the eyes, with the piss mouth state. The eyes field is left as
    /// Head__Standard leaves it.
    /// </summary>
    void Fart__Action(int State) {
        init.Image(State, _Image.state.fart.standard.action);
        init.Head__Standard(State);
        Set(ref chr._states[State].face.state.mouth, _Dressing._face.mouth.state.piss);
        False(ref chr._states[State].handheld.enable);
    }
    /// <summary>
    /// The give ready state holds the handheld in the common stand pose with a side head.
    /// </summary>
    void Give__Ready() {
        init.Image(state._id.give.ready, _Image.state.give.ready);
        init.Head__Side(state._id.give.ready,0);
        init.Handheld__State(state._id.give.ready, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.stand);
    }
    /// <summary>
    /// The action step takes give.action[0], pivots the handheld on the right arm, and switches to
    /// the common small action pose.
    /// </summary>
    void Give__Action() {
        init.Image(state._id.give.action, _Image.state.give.action[0]);
        init.Head__Side(state._id.give.action, 0);
        Set(ref chr._states[state._id.give.action].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State(state._id.give.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small);
    }
    /// <summary>
    /// Uses the plus handheld type with the smell_Flower side id, and sleep eyes over a side head.
    /// </summary>
    void Smell_Flower() {
        init.Image(state._id.smell_Flower, _Image.state.smell_Flower.standard);
        init.Head__Side(state._id.smell_Flower, 0);
        Set(ref chr._states[state._id.smell_Flower].face.state.eyes, _Dressing._face.eyes.state.sleep);
        init.Handheld__State(state._id.smell_Flower, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.smell_Flower.side);
    }
    /// <summary>
    /// Each drink helper sets depth to middle_Middle before Handheld__State. The standard ready and
    /// clink ready states both use the drink.ready handheld id.
    /// </summary>
    void Drink__Standard__Ready() {
        init.Image(state._id.drink.standard.ready, _Image.state.drink.standard.ready.standard);
        init.Head__Side(state._id.drink.standard.ready, 0);
        Set(ref chr._states[state._id.drink.standard.ready].handheld.depth, state._handheld.depth.middle_Middle);
        init.Handheld__State(state._id.drink.standard.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.drink.ready);
    }
    /// <summary>
    /// Differs from the ready step by using the action image, sleep eyes and the drink.action
    /// handheld id.
    /// </summary>
    void Drink__Standard__Action() {
        init.Image(state._id.drink.standard.action, _Image.state.drink.standard.action.standard);
        init.Head__Side(state._id.drink.standard.action, 0);
        Set(ref chr._states[state._id.drink.standard.action].face.state.eyes, _Dressing._face.eyes.state.sleep);
        Set(ref chr._states[state._id.drink.standard.action].handheld.depth, state._handheld.depth.middle_Middle);
        init.Handheld__State(state._id.drink.standard.action, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.drink.action);
    }
    void Drink__Clink__Ready() {
        init.Image(state._id.drink.clink.ready, _Image.state.drink.clink.ready.standard);
        init.Head__Side(state._id.drink.clink.ready, 0);
        Set(ref chr._states[state._id.drink.clink.ready].handheld.depth, state._handheld.depth.middle_Middle);
        init.Handheld__State(state._id.drink.clink.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.drink.ready);
    }
    /// <summary>
    /// The clink action ids keep the drink.ready handheld id and all take the first clink action
    /// frame.
    /// </summary>
    void Drink__Clink__Action(int State) {
        init.Image(State, _Image.state.drink.clink.action.standard[0]);
        init.Head__Side(State,0);
        Set(ref chr._states[State].handheld.depth, state._handheld.depth.middle_Middle);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.drink.ready);
    }
    /// <summary>
    /// The only caller of Head__Standard__Long here, passing 0 for both extra arguments. The eyes,
    /// beard and mouth are then set after it on the same entry.
    /// </summary>
    void Sneeze__Ready() {
        init.Image(state._id.sneeze.ready, _Image.state.sneeze.ready);
        init.Head__Standard__Long(state._id.sneeze.ready, 0 ,0 );
        Set(ref chr._states[state._id.sneeze.ready].face.state.eyes, _Dressing._face.eyes.state.sneeze);
        Set(ref chr._states[state._id.sneeze.ready].face.state.beard, _Dressing._face.beard.state.horizontal);
        Set(ref chr._states[state._id.sneeze.ready].face.state.mouth, _Dressing._face.mouth.state.sneeze);
        Set(ref chr._states[state._id.sneeze.ready].handheld.depth , state._handheld.depth.middle_Middle);
        init.Handheld__State(state._id.sneeze.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.ready);
    }
    /// <summary>
    /// Shared by the sneeze action id and all six end ids. It always sets the defecate eyes, a
    /// front depth and the tissue sneeze action handheld, and varies only the image.
    /// </summary>
    void Sneeze__End(int State, int Image_State) {
        init.Image(State,Image_State);
        init.Head__Standard(State);
        Set(ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.defecate);
        Set(ref chr._states[State].handheld.depth , state._handheld.depth.front);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.action);
    }
    /// <summary>
    /// The action id uses frame 0 and the plus broom sweep handheld.
    /// </summary>
    void Broom_Sweep__Action() {
        init.Image(state._id.broom_Sweep.action, _Image.state.broom_Sweep[0]);
        init.Head__Standard(state._id.broom_Sweep.action);
        init.Handheld__State(state._id.broom_Sweep.action, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.broom.sweep);
    }
    /// <summary>
    /// Used for both the combo and idle ids with frame 1 and the same broom handheld as the action.
    /// </summary>
    void Broom_Sweep__Idle(int State) {
        init.Image(State, _Image.state.broom_Sweep[1]);
        init.Head__Standard(State);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.broom.sweep);
    }
    /// <summary>
    /// Applies one image, Head__Standard__Up and the umberlla.up handheld to whichever id it
    /// receives.
    /// </summary>
    void Umberlla__Up(int State) {
        init.Image(State, _Image.state.umberlla.up.standard);
        init.Head__Standard__Up(State);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.umberlla.up);
    }
    /// <summary>
    /// The only umberlla helper that uses the common handheld type, in the small action pose.
    /// </summary>
    void Umberlla__Shelter(int State) {
        init.Image(State, _Image.state.umberlla.shelter.standard);
        init.Head__Standard(State);
        init.Handheld__State(State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small);
    }
    /// <summary>
    /// The together states keep the umberlla.up handheld with a standard head. The down variant
    /// below changes only the image.
    /// </summary>
    void Umberlla__Together__Standard(int State) {
        init.Image(State, _Image.state.umberlla.together.standard.standard);
        init.Head__Standard(State);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.umberlla.up);
    }
    /// <summary>
    /// Face__Shy runs after the full standard setup, so the shy face is applied last on that entry.
    /// </summary>
    void Umberlla__Together__Standard__Shy(int State) {
        Umberlla__Together__Standard(State);
        init.Face__Shy(State);
    }
    void Umberlla__Together__Down(int State) {
        init.Image(State, _Image.state.umberlla.together.down.standard);
        init.Head__Standard(State);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.umberlla.up);
    }
    void Umberlla__Together__Down__Shy(int State) {
        Umberlla__Together__Down(State);
        init.Face__Shy(State);
    }
    /// <summary>
    /// Uses Head__Kiss in place of the standard head while keeping the umberlla.up handheld.
    /// </summary>
    void Umberlla__Together__Kiss(int State , int Image_State) {
        init.Image(State, Image_State);
        init.Head__Kiss(State);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.umberlla.up);
    }
    /// <summary>
    /// Single watering state using the plus watering_Can handheld.
    /// </summary>
    void Watering() {
        init.Image(state._id.watering, _Image.state.watering);
        init.Head__Standard(state._id.watering);
        init.Handheld__State(state._id.watering, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.watering_Can);
    }
    /// <summary>
    /// The ready step sets depth to middle_Front and a right-arm pivot before Handheld__State with
    /// the bottle bubble side ready id. The head step is split into a public method.
    /// </summary>
    void Blow_Bubble__Ready() {
        init.Image(state._id.blow_Bubble.ready, _Image.state.blow_Bubble.ready);
        Blow_Bubble__Ready__Head(state._id.blow_Bubble.ready);
        Set(ref chr._states[state._id.blow_Bubble.ready].handheld.depth, state._handheld.depth.middle_Front);
        Set(ref chr._states[state._id.blow_Bubble.ready].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State(state._id.blow_Bubble.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.bottle_Bubble.blow_Bubble.side_Ready);
    }
    /// <summary>
    /// Public, so the ready head can be applied to another id by itself: a side head with mouth
    /// open_3.
    /// </summary>
    public void Blow_Bubble__Ready__Head(int State) {
        init.Head__Side(State, state._mouth.open_3);
    }
    /// <summary>
    /// Used for both the action and end ids. It keeps the right-arm pivot but switches to the
    /// common small action pose, and leaves depth as it was.
    /// </summary>
    void Blow_Bubble__Action(int State) {
        init.Image(State, _Image.state.blow_Bubble.action);
        Blow_Bubble__Action__Head(State);
        Set(ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State(State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small);
    }
    /// <summary>
    /// Public. Applies a side head with 0, then overwrites the eyes with sleep and the mouth with
    /// _null on the same entry.
    /// </summary>
    public void Blow_Bubble__Action__Head(int State) {
        init.Head__Side(State, 0);
        Set(ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.sleep);
        Set(ref chr._states[State].face.state.mouth, _Dressing._face.mouth.state._null);
    }
    /// <summary>
    /// Sets the piss mouth over a standard head and places the handheld at middle_Middle with the
    /// whistle ready id.
    /// </summary>
    void Whistle__Ready() {
        init.Image(state._id.whistle.ready, _Image.state.whistle.standard.ready);
        init.Head__Standard(state._id.whistle.ready);
        Set(ref chr._states[state._id.whistle.ready].face.state.mouth, _Dressing._face.mouth.state.piss);
        Set(ref chr._states[state._id.whistle.ready].handheld.depth, state._handheld.depth.middle_Middle);
        init.Handheld__State(state._id.whistle.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.whistle.standard.ready);
    }
    /// <summary>
    /// Moves the handheld depth to front, sets the defecate eyes, and uses the whistle action id.
    /// </summary>
    void Whistle__Action() {
        init.Image(state._id.whistle.action, _Image.state.whistle.standard.action);
        init.Head__Standard(state._id.whistle.action);
        Set(ref chr._states[state._id.whistle.action].face.state.eyes, _Dressing._face.eyes.state.defecate);
        Set(ref chr._states[state._id.whistle.action].handheld.depth, state._handheld.depth.front);
        init.Handheld__State(state._id.whistle.action, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.whistle.standard.action);
    }
    /// <summary>
    /// Reuses the action image and handheld id and the front depth. It leaves out the eyes change
    /// that Whistle__Action makes.
    /// </summary>
    void Whistle__End() {
        init.Image(state._id.whistle.end, _Image.state.whistle.standard.action);
        init.Head__Standard(state._id.whistle.end);
        Set(ref chr._states[state._id.whistle.end].handheld.depth, state._handheld.depth.front);
        init.Handheld__State(state._id.whistle.end, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.whistle.standard.action);
    }
    /// <summary>
    /// The down ready step sets no depth. Compare Slash__Up__Ready, which sets front.
    /// </summary>
    void Slash__Down__Ready() {
        init.Image(state._id.slash.down.ready, _Image.state.slash.down.ready);
        init.Head__Side(state._id.slash.down.ready , 0);
        init.Handheld__State(state._id.slash.down.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.down.ready);
    }
    /// <summary>
    /// Used for the standard, forward and end ids. Depth is always middle_Back and the handheld id
    /// is always slash.down.action.
    /// </summary>
    void Slash__Down__Action(int State,int Image_State) {
        init.Image(State, Image_State);
        init.Head__Side(State,0);
        Set(ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.down.action);
    }
    /// <summary>
    /// Unlike the down ready step, the head here is standard rather than side, and depth is set to
    /// front.
    /// </summary>
    void Slash__Up__Ready() {
        init.Image(state._id.slash.up.ready, _Image.state.slash.up.ready);
        init.Head__Standard(state._id.slash.up.ready);
        Set(ref chr._states[state._id.slash.up.ready].handheld.depth, state._handheld.depth.front);
        init.Handheld__State(state._id.slash.up.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.up.ready);
    }
    /// <summary>
    /// Mirrors Slash__Down__Action with the slash.up.action handheld id.
    /// </summary>
    void Slash__Up__Action(int State,int Image_State) {
        init.Image(State,Image_State);
        init.Head__Side(State,0);
        Set(ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.up.action);
    }
    /// <summary>
    /// Both gun ids get a side head and the plus gun_Shoot handheld. Depth and pivot are not set.
    /// </summary>
    void Gun_Shoot(int State , int Image_State) {
        init.Image(State, Image_State);
        init.Head__Side(State, 0);
        init.Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.gun_Shoot);
    }
    /// <summary>
    /// Public, with pivot and handheld id supplied by the caller so one routine covers both arms.
    /// Depth is set after Handheld__State here, while other actions set it before; either order
    /// works, as Handheld__State leaves depth untouched.
    /// </summary>
    public void Japanese_Reign_Title(int State ,int Image_State , int Handheld_Pivot , int Handheld_State){
        init.Image(State,Image_State);
        // Head__Front, the same head setter the stair-down states use.
        init.Head__Front(State);
        Set(ref chr._states[State].handheld.pivot , Handheld_Pivot);
        init.Handheld__State(State , _Dressing._handheld.__state.type.plus, Handheld_State);
        Set(ref chr._states[State].handheld.depth, state._handheld.depth.middle_Front);
    }
    /// <summary>
    /// The charge id disables the handheld, so no pivot or depth is set.
    /// </summary>
    void Throw__Charge() {
        init.Image(state._id._throw.charge, _Image.state._throw.charge);
        init.Head__Standard(state._id._throw.charge);
        False(ref chr._states[state._id._throw.charge].handheld.enable);
    }
    /// <summary>
    /// Both throw action ids switch to a side head and keep the handheld disabled, like the charge
    /// step.
    /// </summary>
    void Throw__Action(int State , int Image_State) {
        init.Image(State, Image_State);
        init.Head__Side(State, 0);
        False(ref chr._states[State].handheld.enable);
    }
}
