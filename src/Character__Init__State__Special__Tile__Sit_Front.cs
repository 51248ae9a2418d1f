/*
 * Fills the appearance records in chr._states for the sit-front poses, whose ids sit under
 * state._id.sit.front. Init calls one helper per pose or pose family, passing the state id and,
 * where several states share a helper, the image index. A few poses go straight to the shared
 * builders on init.standard.action. Most helpers set the body image through init.Image, then a
 * head placement (front, standard, side, kiss or long front), then face and handheld depth fields.
 * They end with the handheld item or by disabling the handheld. Init dereferences state and init,
 * and the helpers dereference chr, so all three must be non-null before Init runs.
 */
using UnityEngine;

public class Character__Init__State__Special__Tile__Sit_Front : MyBehaviour {
    /// <summary>
    /// Holds the _states array the helpers write into, indexed by state id.
    /// </summary>
    public Character__Manager chr;
    /// <summary>
    /// Supplies the sit-front state ids and the depth and pivot values.
    /// </summary>
    public Character__State state;
    /// <summary>
    /// Builders for image, head, face and handheld item, plus the shared pose builders under
    /// init.standard.action.
    /// </summary>
    public Character__Init__State init;

    /// <summary>
    /// The standard state is built by the public Idle and the action state by the public Action;
    /// both take the id as an argument.
    /// </summary>
    public void Init(){
        Idle(
            state._id.sit.front.standard
        );
        Idle__Shy();
        Jump(
            state._id.sit.front.jump
        );
        Action(
            state._id.sit.front.action
        );
        // Three kiss states share one helper. The combo state is given the end image, so it
        // differs from the end state only by id.
        Kiss(
            state._id.sit.front.kiss.action,
            _Image.state.sit.front.kiss.action
        );
        Kiss(
            state._id.sit.front.kiss.end,
            _Image.state.sit.front.kiss.end
        );
        Kiss(
            state._id.sit.front.kiss.combo,
            _Image.state.sit.front.kiss.end
        );
        // The action state shows frame 0 and the end state the last frame of the clapping array.
        // With 6 frames, for example, the end state gets index 5. An empty array would throw.
        Clapping(
            state._id.sit.front.clapping.action,
            _Image.state.sit.front.clapping[0]
        );
        Clapping(
            state._id.sit.front.clapping.end,
            _Image.state.sit.front.clapping[_Image.state.sit.front.clapping.Length - 1]
        );
        // Static ready uses frame 0 and animated ready uses frame 1, so the ready array needs at
        // least two entries.
        Rock_Paper_Scissors(
            state._id.sit.front.rock_Paper_Scissors.ready._static,
            _Image.state.sit.front.rock_Paper_Scissors.ready[0]
        );
        Rock_Paper_Scissors(
            state._id.sit.front.rock_Paper_Scissors.ready.animation,
            _Image.state.sit.front.rock_Paper_Scissors.ready[1]
        );
        Rock_Paper_Scissors(
            state._id.sit.front.rock_Paper_Scissors.rock,
            _Image.state.sit.front.rock_Paper_Scissors.rock
        );
        Rock_Paper_Scissors(
            state._id.sit.front.rock_Paper_Scissors.paper,
            _Image.state.sit.front.rock_Paper_Scissors.paper
        );
        Rock_Paper_Scissors(
            state._id.sit.front.rock_Paper_Scissors.scissors,
            _Image.state.sit.front.rock_Paper_Scissors.scissors
        );
        Smell_Flower();
        // Drinking has two ready states, front and side. They share the image and the drink-ready
        // item but differ in head placement and depth.
        Drink__Standard__Ready__Front();
        Drink__Standard__Ready__Side();
        Drink__Standard__Action();
        Drink__Clink__Ready();
        Drink__Clink__Action();
        Sneeze__Ready();
        // Sneeze__End serves the action state and six end states. The standard end takes the
        // middle image, so standard and middle differ only by id.
        Sneeze__End(
            state._id.sit.front.sneeze.action,
            _Image.state.sit.front.sneeze.action
        );
        Sneeze__End(
            state._id.sit.front.sneeze.end.standard,
            _Image.state.sit.front.sneeze.end.middle
        );
        Sneeze__End(
            state._id.sit.front.sneeze.end.middle,
            _Image.state.sit.front.sneeze.end.middle
        );
        Sneeze__End(
            state._id.sit.front.sneeze.end.left,
            _Image.state.sit.front.sneeze.end.left
        );
        Sneeze__End(
            state._id.sit.front.sneeze.end.right,
            _Image.state.sit.front.sneeze.end.right
        );
        Sneeze__End(
            state._id.sit.front.sneeze.end.up,
            _Image.state.sit.front.sneeze.end.up
        );    
        Sneeze__End(
            state._id.sit.front.sneeze.end.down,
            _Image.state.sit.front.sneeze.end.down
        );    
        Blow_Bubble__Ready();
        // Action and end share one image; only the id changes.
        Blow_Bubble__Action(
            state._id.sit.front.blow_Bubble.action
        );
        Blow_Bubble__Action(
            state._id.sit.front.blow_Bubble.end
        );
        // true sets defecate eyes on the action state; false leaves the end state's eyes untouched
        // by this helper.
        Whistle(
            state._id.sit.front.whistle.action,
            true
        );
        Whistle(
            state._id.sit.front.whistle.end,
            false
        );
        Slash__Ready();
        // Separate images, but one slash.down.action item for both states.
        Slash__Action(
            state._id.sit.front.slash.action,
            _Image.state.sit.front.slash.action
        );
        Slash__Action(
            state._id.sit.front.slash.end,
            _Image.state.sit.front.slash.end
        );
        // Shoot and end differ only in id and image.
        Gun_Shoot(
            state._id.sit.front.gun_Shoot.shoot,
            _Image.state.sit.front.gun_Shoot.shoot
        );
        Gun_Shoot(
            state._id.sit.front.gun_Shoot.end,
            _Image.state.sit.front.gun_Shoot.end
        );
        // Positive variants pivot the handheld on the right arm and opposite variants on the left,
        // as in the kneel setup.
        init.standard.action.Japanese_Reign_Title(
            state._id.sit.front.japanese_Reign_Title.positive.up,
            _Image.state.sit.front.japanese_Reign_Title.positive.up,
            state._handheld.pivot.arm_Right,
            _Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.up
        );
        init.standard.action.Japanese_Reign_Title(
            state._id.sit.front.japanese_Reign_Title.positive.down,
            _Image.state.sit.front.japanese_Reign_Title.positive.down,
            state._handheld.pivot.arm_Right,
            _Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.down
        );
        init.standard.action.Japanese_Reign_Title(
            state._id.sit.front.japanese_Reign_Title.opposite.up,
            _Image.state.sit.front.japanese_Reign_Title.opposite.up,
            state._handheld.pivot.arm_Left,
            _Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.up
        );
        init.standard.action.Japanese_Reign_Title(
            state._id.sit.front.japanese_Reign_Title.opposite.down,
            _Image.state.sit.front.japanese_Reign_Title.opposite.down,
            state._handheld.pivot.arm_Left,
            _Dressing._handheld.__state.plus._id.japanese_Reign_Title.opposite.down
        );
    }
    /// <summary>
    /// Public and parameterised by id, so any sit-front id can be given the idle look; Idle__Shy
    /// reuses it. Sets the front head, front depth and the common sit-front standard item.
    /// </summary>
    public void Idle(int State){
        init.Image(
            State,
            _Image.state.sit.front.standard.idle
        );
        init.Head__Front(
            State
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.front
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.sit.front.standard
        );
    }
    /// <summary>
    /// Face__Shy runs after Idle has filled the record, so shy differs from standard only by what
    /// Face__Shy writes.
    /// </summary>
    void Idle__Shy(){
        Idle(
            state._id.sit.front.shy
        );
        init.Face__Shy(
            state._id.sit.front.shy
        );
    }
    /// <summary>
    /// Same depth and handheld item as Idle, but with the jump image and the standard head in place
    /// of the front head.
    /// </summary>
    void Jump(int State){
        init.Image(
            State,
            _Image.state.sit.front.standard.jump
        );
        init.Head__Standard(
            State
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.front
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.sit.front.standard
        );
    }
    /// <summary>
    /// Public like Idle. Frame 0 of the action image array, standard head, back depth and the large
    /// common action item. Unlike the kneel action pose, no pivot is set.
    /// </summary>
    public void Action(int State){
        init.Image(
            State,
            _Image.state.sit.front.standard.action[0]
        );
        init.Head__Standard(
            State
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.back
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.action.large
        );
    }
    /// <summary>
    /// Head__Kiss places the head; front depth with the common sit-front kiss item, shared by all
    /// three kiss states.
    /// </summary>
    void Kiss(int State, int Image){
        init.Image(
            State,
            Image
        );
        init.Head__Kiss(
            State
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.front
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.sit.front.kiss
        );
    }
    /// <summary>
    /// Front head with a disabled handheld. This differs from Rock_Paper_Scissors only in the head
    /// placement, front versus standard.
    /// </summary>
    void Clapping(int State, int Image){
        init.Image(
            State,
            Image
        );
        init.Head__Front(
            State
        );
        False(
            ref chr._states[State].handheld.enable
        );
    }

    void Rock_Paper_Scissors(int State, int Image){
        init.Image(
            State,
            Image
        );
        init.Head__Standard(
            State
        );
        False(
            ref chr._states[State].handheld.enable
        );
    }
    /// <summary>
    /// Front head, sleep eyes and the front variant of the smell-flower item; no handheld depth is
    /// set.
    /// </summary>
    void Smell_Flower(){
        init.Image(
            state._id.sit.front.smell_Flower,
            _Image.state.sit.front.smell_Flower
        );
        init.Head__Front(
            state._id.sit.front.smell_Flower
        );
        Set(
            ref chr._states[state._id.sit.front.smell_Flower].face.state.eyes,
            _Dressing._face.eyes.state.sleep
        );
        init.Handheld__State(
            state._id.sit.front.smell_Flower,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.smell_Flower.front
        );
    }
    /// <summary>
    /// Front head and front depth for the front-facing ready state.
    /// </summary>
    void Drink__Standard__Ready__Front(){
        init.Image(
            state._id.sit.front.drink.standard.ready.front,
            _Image.state.sit.front.drink.standard.ready
        );
        init.Head__Front(
            state._id.sit.front.drink.standard.ready.front
        );
        Set(
            ref chr._states[state._id.sit.front.drink.standard.ready.front].handheld.depth,
            state._handheld.depth.front
        );
        init.Handheld__State(
            state._id.sit.front.drink.standard.ready.front,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.ready
        );
    }
    /// <summary>
    /// Side head with 0 as the second argument and middle_Middle depth. The image and drink-ready
    /// item are the same as in the front variant.
    /// </summary>
    void Drink__Standard__Ready__Side(){
        init.Image(
            state._id.sit.front.drink.standard.ready.side,
            _Image.state.sit.front.drink.standard.ready
        );
        init.Head__Side(
            state._id.sit.front.drink.standard.ready.side,
            0
        );
        Set(
            ref chr._states[state._id.sit.front.drink.standard.ready.side].handheld.depth,
            state._handheld.depth.middle_Middle
        );
        init.Handheld__State(
            state._id.sit.front.drink.standard.ready.side,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.ready
        );
    }
    /// <summary>
    /// Side head, sleep eyes, middle_Middle depth and the drink-action item.
    /// </summary>
    void Drink__Standard__Action(){
        init.Image(
            state._id.sit.front.drink.standard.action,
            _Image.state.sit.front.drink.standard.action
        );
        init.Head__Side(
            state._id.sit.front.drink.standard.action,
            0
        );
        Set(
            ref chr._states[state._id.sit.front.drink.standard.action].face.state.eyes,
            _Dressing._face.eyes.state.sleep
        );        
        Set(
            ref chr._states[state._id.sit.front.drink.standard.action].handheld.depth,
            state._handheld.depth.middle_Middle
        );
        init.Handheld__State(
            state._id.sit.front.drink.standard.action,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.action
        );
    }
    /// <summary>
    /// The clink ready and clink action states both use side head, middle_Middle depth and the
    /// drink-ready item; only the image and id differ.
    /// </summary>
    void Drink__Clink__Ready(){
        init.Image(
            state._id.sit.front.drink.clink.ready,
            _Image.state.sit.front.drink.clink.ready
        );
        init.Head__Side(
            state._id.sit.front.drink.clink.ready,
            0
        );
        Set(
            ref chr._states[state._id.sit.front.drink.clink.ready].handheld.depth,
            state._handheld.depth.middle_Middle
        );
        init.Handheld__State(
            state._id.sit.front.drink.clink.ready,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.ready
        );
    }
    void Drink__Clink__Action(){
        init.Image(
            state._id.sit.front.drink.clink.action,
            _Image.state.sit.front.drink.clink.action
        );
        init.Head__Side(
            state._id.sit.front.drink.clink.action,
            0
        );
        Set(
            ref chr._states[state._id.sit.front.drink.clink.action].handheld.depth,
            state._handheld.depth.middle_Middle
        );
        init.Handheld__State(
            state._id.sit.front.drink.clink.action,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.drink.ready
        );
    }
    /// <summary>
    /// The only helper in this setup that writes the beard and mouth fields. It sets the long front
    /// head, sneeze eyes, vertical beard, sneeze mouth and front depth, then the standard
    /// tissue-ready item.
    /// </summary>
    void Sneeze__Ready(){
        init.Image(
            state._id.sit.front.sneeze.ready,
            _Image.state.sit.front.sneeze.ready
        );
        init.Head__Front__Long(
            state._id.sit.front.sneeze.ready
        );
        Set(
            ref chr._states[state._id.sit.front.sneeze.ready].face.state.eyes,
            _Dressing._face.eyes.state.sneeze
        );        
        Set(
            ref chr._states[state._id.sit.front.sneeze.ready].face.state.beard,
            _Dressing._face.beard.state.vertical
        );        
        Set(
            ref chr._states[state._id.sit.front.sneeze.ready].face.state.mouth,
            _Dressing._face.mouth.state.sneeze
        );
        Set(
            ref chr._states[state._id.sit.front.sneeze.ready].handheld.depth,
            state._handheld.depth.front
        );
        init.Handheld__State(
            state._id.sit.front.sneeze.ready,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.ready
        );
    }
    /// <summary>
    /// Front head, defecate eyes and front depth. The item is the sit_Front tissue action, not the
    /// standard tissue action used by the kneel end states.
    /// </summary>
    void Sneeze__End(int State, int Image_State){
        init.Image(
            State,
            Image_State
        );
        init.Head__Front(
            State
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
            _Dressing._handheld.__state.plus._id.tissue.sneeze.sit_Front.action
        );
    }
    /// <summary>
    /// The ready state uses middle_Front depth, while the action helper below uses back.
    /// </summary>
    void Blow_Bubble__Ready(){
        init.Image(
            state._id.sit.front.blow_Bubble.ready,
            _Image.state.sit.front.blow_Bubble.ready
        );
        init.standard.action.Blow_Bubble__Ready__Head(
            state._id.sit.front.blow_Bubble.ready
        );
        Set(
            ref chr._states[state._id.sit.front.blow_Bubble.ready].handheld.depth,
            state._handheld.depth.middle_Front
        );
        init.Handheld__State(
            state._id.sit.front.blow_Bubble.ready,
            _Dressing._handheld.__state.type.common,
            _Dressing._handheld.__state.common.action.small
        );
    }
    /// <summary>
    /// Every state passed in gets the same action image, so the end state repeats the action pose
    /// under a different id.
    /// </summary>
    void Blow_Bubble__Action(int State){
        init.Image(
            State,
            _Image.state.sit.front.blow_Bubble.action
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
    /// Front head with the front whistle item and front depth; no pivot is set, unlike the kneel
    /// whistle.
    /// </summary>
    void Whistle(int State, bool is_Eyes = true){
        init.Image(
            State,
            _Image.state.sit.front.whistle
        );
        init.Head__Front(
            State
        );
        if(is_Eyes){
            Set(
                ref chr._states[State].face.state.eyes,
                _Dressing._face.eyes.state.defecate
            );
        }
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.front
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.whistle.front
        );
    }
    /// <summary>
    /// Standard head, back depth and the slash.sit_Front_Ready item. The action states switch to
    /// slash.down.action.
    /// </summary>
    void Slash__Ready(){
        init.Image(
            state._id.sit.front.slash.ready,
            _Image.state.sit.front.slash.ready
        );
        init.Head__Standard(
            state._id.sit.front.slash.ready
        );
        Set(
            ref chr._states[state._id.sit.front.slash.ready].handheld.depth,
            state._handheld.depth.back
        );
        init.Handheld__State(
            state._id.sit.front.slash.ready,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.slash.sit_Front_Ready
        );
    }
    /// <summary>
    /// Standard head and back depth for both the action and end states.
    /// </summary>
    void Slash__Action(int State, int Image_State){
        init.Image(
            State,
            Image_State
        );
        init.Head__Standard(
            State
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.back
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.slash.down.action
        );
    }
    /// <summary>
    /// Standard head, front depth and the gun_Shoot item for both the shoot and end states.
    /// </summary>
    void Gun_Shoot(int State, int Image_State){
        init.Image(
            State,
            Image_State
        );
        init.Head__Standard(
            State
        );
        Set(
            ref chr._states[State].handheld.depth,
            state._handheld.depth.front
        );
        init.Handheld__State(
            State,
            _Dressing._handheld.__state.type.plus,
            _Dressing._handheld.__state.plus._id.gun_Shoot
        );
    }
}
