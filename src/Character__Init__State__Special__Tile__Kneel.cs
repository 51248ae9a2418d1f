/*
 * Fills the appearance records in chr._states for the kneel poses and for the two kowtow poses.
 * Init is the only public method and drives the whole setup. It calls one private helper per pose,
 * or per pose family, passing the state id and usually an image index, and it hands a few poses
 * straight to the shared builders on init.standard.action. Most helpers pick the body image
 * through init.Image, then the head placement, then face and handheld depth or pivot fields, and
 * end with the handheld item or by disabling the handheld. chr, state and init must be non-null
 * before Init runs, because the helpers dereference all three.
 */
using UnityEngine;

public class Character__Init__State__Special__Tile__Kneel : MyBehaviour {
    /// <summary>
    /// Holds the _states array the helpers write into, indexed by state id.
    /// </summary>
    public Character__Manager chr;
    /// <summary>
    /// Supplies the state ids (under state._id.kneel and state._id.kowtow) and the depth, pivot and
    /// mouth values written into each record.
    /// </summary>
    public Character__State state;
    /// <summary>
    /// Builders the helpers delegate to for image, head, hat, face and handheld item;
    /// init.standard.action holds the builders the sit-front setup also calls.
    /// </summary>
    public Character__Init__State init;

    public void Init(){
        // The standard pose and, through Idle__Shy, the shy pose are both built by Idle__Static,
        // on the same standard kneel image.
        Idle__Static(state._id.kneel.standard);
        Idle__Shy();
        Sleep();
        Action();

        // Eating has no local helper: both states go to the shared builders, and the action state
        // takes frame 0 of the eat action image array.
        init.standard.action.Eat__Ready(
            state._id.kneel.eat.ready,
            _Image.state.eat.ready
        );
        init.standard.action.Eat__Action(
            state._id.kneel.eat.action,
            _Image.state.eat.action[0]
        );
        // One image array feeds two states: the action state shows frame 0 and the end state the
        // last frame. With a 4-frame array, for example, the end state gets index 3. An empty
        // array would make both lookups throw.
        Clapping(
            state._id.kneel.clapping.action,
            _Image.state.kneel.clapping[0]
        );
        Clapping(
            state._id.kneel.clapping.end,
            _Image.state.kneel.clapping[_Image.state.kneel.clapping.Length - 1]
        );
        // The ready pose splits into a static state on frame 0 and an animation state on frame 1,
        // so the ready array needs at least two entries.
        Rock_Paper_Scissors(
            state._id.kneel.rock_Paper_Scissors.ready._static,
            _Image.state.kneel.rock_Paper_Scissors.ready[0]
        );
        Rock_Paper_Scissors(
            state._id.kneel.rock_Paper_Scissors.ready.animation,
            _Image.state.kneel.rock_Paper_Scissors.ready[1]
        );
        Rock_Paper_Scissors(
            state._id.kneel.rock_Paper_Scissors.rock,
            _Image.state.kneel.rock_Paper_Scissors.rock
        );
        Rock_Paper_Scissors(
            state._id.kneel.rock_Paper_Scissors.paper,
            _Image.state.kneel.rock_Paper_Scissors.paper
        );
        Rock_Paper_Scissors(
            state._id.kneel.rock_Paper_Scissors.scissors,
            _Image.state.kneel.rock_Paper_Scissors.scissors
        );
        Smell_Flower();
        Drink__Standard__Ready();
        Drink__Standard__Action();
        Drink__Clink__Ready();
        Drink__Clink__Action();
        Sneeze__Ready();
        // One helper serves the sneeze action state and all three end states. The standard end is
        // given the down image, so in body it matches the down state and differs from it only by
        // id.
        Sneeze__End(
            state._id.kneel.sneeze.action,
            _Image.state.kneel.sneeze.action
        );
        Sneeze__End(
            state._id.kneel.sneeze.end.standard,
            _Image.state.kneel.sneeze.end.down
        );
        Sneeze__End(
            state._id.kneel.sneeze.end.up,
            _Image.state.kneel.sneeze.end.up
        );    
        Sneeze__End(
            state._id.kneel.sneeze.end.down,
            _Image.state.kneel.sneeze.end.down
        );    
        Blow_Bubble__Ready();
        // Action and end share the helper and also the same action image; only the state id
        // differs.
        Blow_Bubble__Action(
            state._id.kneel.blow_Bubble.action
        );
        Blow_Bubble__Action(
            state._id.kneel.blow_Bubble.end
        );
        // The second argument controls the eyes field: the action state gets the defecate eyes,
        // and the helper leaves the end state's eyes untouched.
        Whistle(
            state._id.kneel.whistle.action,
            true
        );
        Whistle(
            state._id.kneel.whistle.end,
            false
        );
        Slash__Ready();
        // Action and end take separate images but the same slash.down.action handheld item.
        Slash__Action(
            state._id.kneel.slash.action,
            _Image.state.kneel.slash.action
        );
        Slash__Action(
            state._id.kneel.slash.end,
            _Image.state.kneel.slash.end
        );
        // Shoot and end share the gun_Shoot item and differ only in state id and image.
        Gun_Shoot(
            state._id.kneel.gun_Shoot.shoot,
            _Image.state.kneel.gun_Shoot.shoot
        );
        Gun_Shoot(
            state._id.kneel.gun_Shoot.end,
            _Image.state.kneel.gun_Shoot.end
        );
        // The positive variants pivot the handheld on the right arm and the opposite variants on
        // the left arm; the last argument picks the matching handheld item for each.
        init.standard.action.Japanese_Reign_Title(
            state._id.kneel.japanese_Reign_Title.positive.up,
            _Image.state.kneel.japanese_Reign_Title.positive.up,
            state._handheld.pivot.arm_Right,
            _Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.up
        );
        init.standard.action.Japanese_Reign_Title(
            state._id.kneel.japanese_Reign_Title.positive.down,
            _Image.state.kneel.japanese_Reign_Title.positive.down,
            state._handheld.pivot.arm_Right,
            _Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.down
        );
        init.standard.action.Japanese_Reign_Title(
            state._id.kneel.japanese_Reign_Title.opposite.up,
            _Image.state.kneel.japanese_Reign_Title.opposite.up,
            state._handheld.pivot.arm_Left,
            _Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.up
        );
        init.standard.action.Japanese_Reign_Title(
            state._id.kneel.japanese_Reign_Title.opposite.down,
            _Image.state.kneel.japanese_Reign_Title.opposite.down,
            state._handheld.pivot.arm_Left,
            _Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.down
        );
        // The kowtow ids sit under state._id.kowtow rather than state._id.kneel, but they are
        // filled here by the same image, head and face pattern.
        Kowtow(
            state._id.kowtow.standard,
            _Image.state.kowtow.standard
        );
        Kowtow(
            state._id.kowtow.action,
            _Image.state.kowtow.action
        );
    }
    /// <summary>
    /// Shared head and depth step for the upright poses: side head with 0 as the second argument,
    /// and tile handheld depth. It sets neither the image nor the handheld item, so each caller
    /// sets those around it.
    /// </summary>
    void Idle(int State){
        init.Head__Side(
            State,
            0
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.tile
        );
    }
    /// <summary>
    /// Order per state: the standard kneel image, then Idle's head and depth, then the common kneel
    /// handheld item.
    /// </summary>
    void Idle__Static(int State){
        init.Image(
            State,
            _Image.state.kneel.standard
        );
        Idle(
            State
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.kneel
        );
    }
    /// <summary>
    /// Face__Shy is called after Idle__Static has filled the record, so the shy id differs from the
    /// standard id only by what Face__Shy writes.
    /// </summary>
    void Idle__Shy(){
        Idle__Static(
            state._id.kneel.shy
        );
        init.Face__Shy(
            state._id.kneel.shy
        );
    }
    /// <summary>
    /// Uses frame 0 of the sleep image array and adds the half slope-down hat and the sleep eyes.
    /// It keeps the same common kneel handheld item as the standard pose.
    /// </summary>
    void Sleep(){
        init.Image(
            state._id.kneel.sleep,
            _Image.state.kneel.sleep[0]
        );
        Idle(
            state._id.kneel.sleep
        );
        init.Hat__Trilinear__Side__Slope__Down__Half(
            state._id.kneel.sleep
        );
        Set(
            ref chr._states[state._id.kneel.sleep].face.state.eyes,
            _Dressing._face.eyes.state.sleep
        );
        init.Handheld__State(
            state._id.kneel.sleep,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.kneel
        );
    }
    /// <summary>
    /// Frame 0 of the action image array. The handheld pivots on the right arm and shows the large
    /// common action item.
    /// </summary>
    void Action(){
        init.Image(
            state._id.kneel.action,
            _Image.state.kneel.action[0]
        );
        Idle(
            state._id.kneel.action
        );
        Set(
            ref chr._states[state._id.kneel.action].handheld.pivot,
            state._handheld.pivot.arm_Right
        );
        init.Handheld__State(
            state._id.kneel.action,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.action.large
        );
    }
    /// <summary>
    /// Disables the handheld instead of choosing an item, so these states get no handheld depth or
    /// item.
    /// </summary>
    void Clapping(int State, int Image){
        init.Image(
            State,
            Image
        );
        init.Head__Side(
            State,
            0
        );
        False(
            ref chr._states[State].handheld.enable
        );
    }
    /// <summary>
    /// Performs the same three steps as Clapping, on the rock-paper-scissors ids.
    /// </summary>
    void Rock_Paper_Scissors(int State, int Image){
        init.Image(
            State,
            Image
        );
        init.Head__Side(
            State,
            0
        );
        False(
            ref chr._states[State].handheld.enable
        );
    }
    /// <summary>
    /// Side head, sleep eyes and the side variant of the smell-flower item; no handheld depth is
    /// set.
    /// </summary>
    void Smell_Flower(){
        init.Image(
            state._id.kneel.smell_Flower,
            _Image.state.kneel.smell_Flower
        );
        init.Head__Side(
            state._id.kneel.smell_Flower,
            0
        );
        Set(
            ref chr._states[state._id.kneel.smell_Flower].face.state.eyes,
            _Dressing._face.eyes.state.sleep
        );
        init.Handheld__State(
            state._id.kneel.smell_Flower,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.smell_Flower.side
        );
    }
    /// <summary>
    /// Sets only the side head; each drink helper sets its own image, depth and item around this
    /// call.
    /// </summary>
    void Drink(int State){
        init.Head__Side(
            State,
            0
        );
    }
    /// <summary>
    /// Tile depth with the drink-ready item.
    /// </summary>
    void Drink__Standard__Ready(){
        init.Image(
            state._id.kneel.drink.standard.ready,
            _Image.state.kneel.drink.standard.ready
        );
        Drink(
            state._id.kneel.drink.standard.ready
        );
        Set(
            ref chr._states[state._id.kneel.drink.standard.ready].handheld.depth,
            state._handheld.depth.tile
        );
        init.Handheld__State(
            state._id.kneel.drink.standard.ready,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.ready
        );
    }
    /// <summary>
    /// Differs from the ready state by sleep eyes, middle_Middle depth and the drink-action item.
    /// </summary>
    void Drink__Standard__Action(){
        init.Image(
            state._id.kneel.drink.standard.action,
            _Image.state.kneel.drink.standard.action
        );
        Drink(
            state._id.kneel.drink.standard.action
        );
        Set(
            ref chr._states[state._id.kneel.drink.standard.action].face.state.eyes,
            _Dressing._face.eyes.state.sleep
        );        
        Set(
            ref chr._states[state._id.kneel.drink.standard.action].handheld.depth,
            state._handheld.depth.middle_Middle
        );
        init.Handheld__State(
            state._id.kneel.drink.standard.action,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.action
        );
    }
    /// <summary>
    /// Same depth and item as the standard ready state; only the clink image and the id differ.
    /// </summary>
    void Drink__Clink__Ready(){
        init.Image(
            state._id.kneel.drink.clink.ready,
            _Image.state.kneel.drink.clink.ready
        );
        Drink(
            state._id.kneel.drink.clink.ready
        );
        Set(
            ref chr._states[state._id.kneel.drink.clink.ready].handheld.depth,
            state._handheld.depth.tile
        );
        init.Handheld__State(
            state._id.kneel.drink.clink.ready,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.ready
        );
    }
    /// <summary>
    /// Frame 0 of the clink action image array with middle_Middle depth.
    /// </summary>
    void Drink__Clink__Action(){
        init.Image(
            state._id.kneel.drink.clink.action,
            _Image.state.kneel.drink.clink.action[0]
        );
        Drink(
            state._id.kneel.drink.clink.action
        );
        Set(
            ref chr._states[state._id.kneel.drink.clink.action].handheld.depth,
            state._handheld.depth.middle_Middle
        );
        init.Handheld__State(
            state._id.kneel.drink.clink.action,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.ready
        );
    }
    void Sneeze__Ready(){
        init.Image(
            state._id.kneel.sneeze.ready,
            _Image.state.kneel.sneeze.ready
        );
        // The second argument carries the mouth value state._mouth.open_2 here, where the other
        // poses pass 0.
        init.Head__Side(
            state._id.kneel.sneeze.ready,
            state._mouth.open_2
        );
        // Sneeze eyes with tile depth, as in the idle poses.
        Set(
            ref chr._states[state._id.kneel.sneeze.ready].face.state.eyes,
            _Dressing._face.eyes.state.sneeze
        );
        Set(
            ref chr._states[state._id.kneel.sneeze.ready].handheld.depth,
            state._handheld.depth.tile
        );
        // The ready state holds the tissue ready, as every other sneeze-ready pose does; the
        // sneeze end states use the tissue item.
        init.Handheld__State(
            state._id.kneel.sneeze.ready,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.ready
        );
    }
    /// <summary>
    /// Used for the sneeze action state and the end states: defecate eyes, front depth and the
    /// standard tissue action item. The image is the only thing that changes from state to state.
    /// </summary>
    void Sneeze__End(int State, int Image_State){
        init.Image(
            State,
            Image_State
        );
        init.Head__Side(
            State,
            0
        );
        Set(
            ref chr._states[State].face.state.eyes,
            _Dressing._face.eyes.state.defecate
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.front
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.action
        );
    }
    /// <summary>
    /// Head placement comes from the shared blow-bubble builder rather than Head__Side; back depth
    /// with the small common action item.
    /// </summary>
    void Blow_Bubble__Ready(){
        init.Image(
            state._id.kneel.blow_Bubble.ready,
            _Image.state.kneel.blow_Bubble.ready
        );
        init.standard.action.Blow_Bubble__Ready__Head(
            state._id.kneel.blow_Bubble.ready
        );
        Set(
            ref chr._states[state._id.kneel.blow_Bubble.ready].handheld.depth,
            state._handheld.depth.back
        );
        init.Handheld__State(
            state._id.kneel.blow_Bubble.ready,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.action.small
        );
    }
    /// <summary>
    /// Any state passed in gets the same action image and head, so the end state repeats the action
    /// pose under a different id.
    /// </summary>
    void Blow_Bubble__Action(int State){
        init.Image(
            State,
            _Image.state.kneel.blow_Bubble.action
        );
        init.standard.action.Blow_Bubble__Action__Head(
            State
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.back
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.action.small
        );
    }
    /// <summary>
    /// is_Eyes defaults to true, but Init passes it explicitly for both states.
    /// </summary>
    void Whistle(int State, bool is_Eyes = true){
        init.Image(
            State,
            _Image.state.kneel.whistle
        );
        init.Head__Side(
            State,
            0
        );
        if(is_Eyes){
            Set(
                ref chr._states[State].face.state.eyes,
                _Dressing._face.eyes.state.defecate
            );
        }
        // Front depth, and the handheld pivots on the right arm as in the Action pose; the item is
        // the side whistle.
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.front
        );
        Set(
            ref chr._states[State].handheld.pivot,
            state._handheld.pivot.arm_Right
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.whistle.side
        );
    }
    /// <summary>
    /// Reuses Idle for the side head and tile depth, then sets the slash.down.ready item.
    /// </summary>
    void Slash__Ready(){
        init.Image(
            state._id.kneel.slash.ready,
            _Image.state.kneel.slash.ready
        );
        Idle(
            state._id.kneel.slash.ready
        );
        init.Handheld__State(
            state._id.kneel.slash.ready,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.slash.down.ready
        );
    }
    /// <summary>
    /// Also built on Idle, so the action and end states keep tile depth.
    /// </summary>
    void Slash__Action(int State, int Image_State){
        init.Image(
            State,
            Image_State
        );
        Idle(
            State
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.slash.down.action
        );
    }
    /// <summary>
    /// Built on Idle like the slash poses, so the gun states carry tile depth with the gun_Shoot
    /// item.
    /// </summary>
    void Gun_Shoot(int State, int Image_State){
        init.Image(
            State,
            Image_State
        );
        Idle(
            State
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.gun_Shoot
        );
    }
    /// <summary>
    /// Side head plus the third side hat, sleep eyes and a disabled handheld; both kowtow states
    /// use it, each with its own image.
    /// </summary>
    void Kowtow(int State, int Image_State){
        init.Image(
            State,
            Image_State
        );
        init.Head__Side(
            State,
            0
        );
        init.Hat__Trilinear__Side__Third(
            State
        );
        Set(
            ref chr._states[State].face.state.eyes,
            _Dressing._face.eyes.state.sleep
        );
        False(
            ref chr._states[State].handheld.enable
        );
    }
}
