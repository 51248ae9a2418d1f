/*
 * Fills in the per-state settings for a character's side-facing sit poses, one entry of
 * chr._states per state id. Init is the only entry point that walks the whole set: it calls one
 * private setup method per state, or one shared helper several times for states that differ only
 * in id and image. Each setup method follows the same pattern: pick the body image with
 * init.Image, set the head with init.Head__Side, adjust handheld depth, pivot, enable flag or eyes
 * through MyBehaviour, then pick the handheld state. The chr, state and init fields are read
 * without null checks, so all three must be assigned before Init runs.
 */
using UnityEngine ;
public class Character__Init__State__Special__Tile__Sit_Side : MyBehaviour
{
    /// <summary>
    /// Owns the _states array, indexed by the state ids from state._id; every setup method writes
    /// into one element of it.
    /// </summary>
    public    Character__Manager           chr ;
    /// <summary>
    /// Source of the state id tables and of the handheld depth, pivot and mouth constants used
    /// below.
    /// </summary>
    public    Character__State        state ;
    /// <summary>
    /// Shared setup helpers; init.standard.action holds the ones this class shares with other pose
    /// sets.
    /// </summary>
    public    Character__Init__State  init  ;

    public void Init ()
    {
        // Idle takes the id as a parameter so Idle__Shy can apply the same setup to a second id.
        Idle                          (     state._id.sit.side.standard ) ;
        Idle__Shy                     (                                   ) ;
        Jump                          (                                   ) ;
        Action                        (     state._id.sit.side.action   ) ;
        // Eating has no sit-specific setup here, so both eat states go through the shared helpers
        // with this pose's ids and images; the action state gets the first frame of the action
        // image array.
        init.standard.action.Eat__Ready    (     state._id.sit.side.eat.ready , _Image.state.sit.side.eat.ready   ) ;
        init.standard.action.Eat__Action   (     state._id.sit.side.eat.action, _Image.state.sit.side.eat.action[0]) ;
        // Clapping action uses the first frame and clapping end the last one. With four frames,
        // end gets index 4 - 1 = 3. An empty array would throw on both lines.
        Clapping                      (     state._id.sit.side.clapping.action, _Image.state.sit.side.clapping[0]                        ) ;
        Clapping                      (     state._id.sit.side.clapping.end   , _Image.state.sit.side.clapping[_Image.state.sit.side.clapping.Length - 1]) ;
        // The static ready state takes frame 0 and the animated ready state frame 1, so the ready
        // array needs at least two entries.
        Rock_Paper_Scissors           (     state._id.sit.side.rock_Paper_Scissors.ready._static   , _Image.state.sit.side.rock_Paper_Scissors.ready[0]) ;
        Rock_Paper_Scissors           (     state._id.sit.side.rock_Paper_Scissors.ready.animation , _Image.state.sit.side.rock_Paper_Scissors.ready[1]) ;
        Rock_Paper_Scissors           (     state._id.sit.side.rock_Paper_Scissors.rock            , _Image.state.sit.side.rock_Paper_Scissors.rock) ;
        Rock_Paper_Scissors           (     state._id.sit.side.rock_Paper_Scissors.paper           , _Image.state.sit.side.rock_Paper_Scissors.paper) ;
        Rock_Paper_Scissors           (     state._id.sit.side.rock_Paper_Scissors.scissors        , _Image.state.sit.side.rock_Paper_Scissors.scissors) ;
        Smell_Flower                  (                                                                                                 ) ;
        Drink__Standard__Ready        (                                                                                                 ) ;
        Drink__Standard__Action       (                                                                                                 ) ;
        Drink__Clink__Ready           (                                                                                                 ) ;
        Drink__Clink__Action          (                                                                                                 ) ;
        Sneeze__Ready                 (                                                                                                 ) ;
        // The sneeze action and all three end variants share Sneeze__End and differ only in image.
        // The standard end uses the same down image as end.down.
        Sneeze__End                   (     state._id.sit.side.sneeze.action      , _Image.state.sit.side.sneeze.action   ) ;
        Sneeze__End                   (     state._id.sit.side.sneeze.end.standard, _Image.state.sit.side.sneeze.end.down ) ;
        Sneeze__End                   (     state._id.sit.side.sneeze.end.up      , _Image.state.sit.side.sneeze.end.up   ) ;
        Sneeze__End                   (     state._id.sit.side.sneeze.end.down    , _Image.state.sit.side.sneeze.end.down ) ;
        Blow_Bubble__Ready            (                                                                                                 ) ;
        // Action and end both use Blow_Bubble__Action, so both get the same action image and small
        // common handheld.
        Blow_Bubble__Action           (     state._id.sit.side.blow_Bubble.action         ) ;
        Blow_Bubble__Action           (     state._id.sit.side.blow_Bubble.end            ) ;
        // The end state passes false, so only the action state gets its eyes overridden.
        Whistle                       (     state._id.sit.side.whistle.action, true       ) ;
        Whistle                       (     state._id.sit.side.whistle.end   , false      ) ;
        // Ready and action or end differ only in the slash handheld id; all use the tile depth.
        Slash__Ready                  (     state._id.sit.side.slash.ready, _Image.state.sit.side.slash.ready ) ;
        Slash__Action                 (     state._id.sit.side.slash.action, _Image.state.sit.side.slash.action ) ;
        Slash__Action                 (     state._id.sit.side.slash.end   , _Image.state.sit.side.slash.end    ) ;
        Gun_Shoot                     (     state._id.sit.side.gun_Shoot.shoot, _Image.state.sit.side.gun_Shoot.shoot ) ;
        Gun_Shoot                     (     state._id.sit.side.gun_Shoot.end  , _Image.state.sit.side.gun_Shoot.end   ) ;
        // Both reign-title states pivot the handheld on the right arm and take their up or down
        // handheld id from the plus table.
        init.standard.action.Japanese_Reign_Title       (     state._id.sit.side.japanese_Reign_Title.up  , _Image.state.sit.side.japanese_Reign_Title.up  , state._handheld.pivot.arm_Right, _Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.up  ) ;
        init.standard.action.Japanese_Reign_Title       (     state._id.sit.side.japanese_Reign_Title.down, _Image.state.sit.side.japanese_Reign_Title.down, state._handheld.pivot.arm_Right, _Dressing._handheld.__state.plus._id.japanese_Reign_Title.positive.down) ;
    }//Init

    /// <summary>
    /// Base sitting pose: idle image, head value 0, handheld drawn at tile depth, common handheld
    /// state for sitting side.
    /// </summary>
    public void Idle (int State)
    {
        init.Image              (State, _Image.state.sit.side.standard.idle) ;
        init.Head__Side         (State, 0) ;
        MyBehaviour.Set (ref chr._states[State].handheld.depth, state._handheld.depth.tile) ;
        init.Handheld__State    (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.sit.side.standard) ;
    }//Idle

    /// <summary>
    /// Idle must run first so the shy id has its image, head and handheld set; Face__Shy then adds
    /// the shy face to the same entry.
    /// </summary>
    void Idle__Shy ()
    {
        Idle                            (state._id.sit.side.shy) ;
        init.Face__Shy                  (state._id.sit.side.shy) ;
    }

    /// <summary>
    /// Unlike Idle, this sets no depth; it pivots the handheld on the right arm and uses the common
    /// jump handheld state.
    /// </summary>
    void Jump ()
    {
        init.Image                      (state._id.sit.side.jump, _Image.state.sit.side.standard.jump) ;
        init.Head__Side                 (state._id.sit.side.jump, 0) ;
        MyBehaviour.Set                 (ref chr._states[state._id.sit.side.jump].handheld.pivot, state._handheld.pivot.arm_Right) ;
        init.Handheld__State            (state._id.sit.side.jump, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.sit.side.jump) ;
    }

    /// <summary>
    /// Uses the first frame of the standard action images and the large common action handheld,
    /// pivoted on the right arm.
    /// </summary>
    public void Action (int State)
    {
        init.Image                      (            State, _Image.state.sit.side.standard.action[0]) ;
        init.Head__Side                 (            State, 0) ;
        MyBehaviour.Set                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right) ;
        init.Handheld__State            (            State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.large) ;
    }//Action



    /// <summary>
    /// Sets no handheld state; handheld.enable is passed to MyBehaviour.False instead, and the same
    /// holds for Rock_Paper_Scissors below.
    /// </summary>
    void Clapping (int State, int Image)
    {
        init.Image              (            State, Image) ;
        init.Head__Side         (            State, 0) ;
        MyBehaviour.False               (ref chr._states[State].handheld.enable) ;
    }//Clapping

    void Rock_Paper_Scissors  (int State, int Image)
    {
        init.Image              (            State, Image) ;
        init.Head__Side         (            State, 0) ;
        MyBehaviour.False               (ref chr._states[State].handheld.enable) ;
    }

    
    
    /// <summary>
    /// Eyes are set to the sleep state while the plus handheld for smelling a flower is shown.
    /// </summary>
    void Smell_Flower ()
    {
        init.Image                  (    state._id.sit.side.smell_Flower, _Image.state.sit.side.smell_Flower) ;
        init.Head__Side             (    state._id.sit.side.smell_Flower, 0) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.smell_Flower].face.state.eyes, _Dressing._face.eyes.state.sleep) ;
        init.Handheld__State        (    state._id.sit.side.smell_Flower, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.smell_Flower.side) ;
    }//Smell_Flower

    
    /// <summary>
    /// Only sets the head; each drink method calls init.Image itself before calling this.
    /// </summary>
    void    Drink     (int State)
    {
        init.Head__Side          (                 State, 0) ;
    }

    /// <summary>
    /// Ready states draw the cup at tile depth, action states at middle_Middle.
    /// </summary>
    void    Drink__Standard__Ready ()
    {
        init.Image               (state._id.sit.side.drink.standard.ready, _Image.state.sit.side.drink.standard.ready) ;
        Drink                    (state._id.sit.side.drink.standard.ready) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.drink.standard.ready].handheld.depth, state._handheld.depth.tile) ;
        init.Handheld__State     (state._id.sit.side.drink.standard.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.drink.ready) ;
    }

    /// <summary>
    /// The standard action is the only drink state with sleep eyes and the drink.action handheld
    /// id.
    /// </summary>
    void    Drink__Standard__Action ()
    {
        init.Image               (state._id.sit.side.drink.standard.action, _Image.state.sit.side.drink.standard.action) ;
        Drink                    (state._id.sit.side.drink.standard.action) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.drink.standard.action].face.state.eyes, _Dressing._face.eyes.state.sleep) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.drink.standard.action].handheld.depth, state._handheld.depth.middle_Middle) ;
        init.Handheld__State     (state._id.sit.side.drink.standard.action, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.drink.action) ;
    }

    void    Drink__Clink__Ready ()
    {
        init.Image               (state._id.sit.side.drink.clink.ready, _Image.state.sit.side.drink.clink.ready) ;
        Drink                    (state._id.sit.side.drink.clink.ready) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.drink.clink.ready].handheld.depth, state._handheld.depth.tile) ;
        init.Handheld__State     (state._id.sit.side.drink.clink.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.drink.ready) ;
    }

    /// <summary>
    /// Takes the first clink action frame, but keeps the drink.ready handheld id rather than
    /// drink.action.
    /// </summary>
    void    Drink__Clink__Action ()
    {
        init.Image               (state._id.sit.side.drink.clink.action, _Image.state.sit.side.drink.clink.action[0]) ;
        Drink                    (state._id.sit.side.drink.clink.action) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.drink.clink.action].handheld.depth, state._handheld.depth.middle_Middle) ;
        init.Handheld__State     (state._id.sit.side.drink.clink.action, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.drink.ready) ;
    }

    /// <summary>
    /// Passes state._mouth.open_2 as the head value where the other setups pass 0, and sets sneeze
    /// eyes with the tissue drawn in front.
    /// </summary>
    void    Sneeze__Ready     ()
    {
        init.Image               (state._id.sit.side.sneeze.ready, _Image.state.sit.side.sneeze.ready) ;
        init.Head__Side          (state._id.sit.side.sneeze.ready, state._mouth.open_2) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.sneeze.ready].face.state.eyes, _Dressing._face.eyes.state.sneeze) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.sneeze.ready].handheld.depth, state._handheld.depth.front) ;
        init.Handheld__State     (state._id.sit.side.sneeze.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.ready) ;
    }

    /// <summary>
    /// Every sneeze state after ready goes through here, each with defecate eyes and the tissue
    /// action handheld at front depth.
    /// </summary>
    void Sneeze__End (int State, int Image_State)
    {
        init.Image                  (                State, Image_State) ;
        init.Head__Side             (                State, 0) ;
        MyBehaviour.Set (ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.defecate) ;
        MyBehaviour.Set (ref chr._states[State].handheld.depth, state._handheld.depth.front) ;
        init.Handheld__State        (                State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.action) ;
    }



    /// <summary>
    /// The head comes from the shared Blow_Bubble__Ready__Head helper instead of Head__Side. The
    /// bottle sits at middle_Front depth, pivoted on the right arm.
    /// </summary>
    void Blow_Bubble__Ready ()
    {
        init.Image               (state._id.sit.side.blow_Bubble.ready, _Image.state.sit.side.blow_Bubble.ready) ;
        init.standard.action.Blow_Bubble__Ready__Head   (      state._id.sit.side.blow_Bubble.ready) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.blow_Bubble.ready].handheld.depth, state._handheld.depth.middle_Front) ;
        MyBehaviour.Set (ref chr._states[state._id.sit.side.blow_Bubble.ready].handheld.pivot, state._handheld.pivot.arm_Right) ;
        init.Handheld__State     (state._id.sit.side.blow_Bubble.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.bottle_Bubble.blow_Bubble.side_Ready) ;
    }

    /// <summary>
    /// The head comes from the shared action-head helper. The handheld switches to the small common
    /// action at back depth.
    /// </summary>
    void Blow_Bubble__Action (int State)
    {
        init.Image           (                      State, _Image.state.sit.side.blow_Bubble.action) ;
        init.standard.action.Blow_Bubble__Action__Head       (                      State) ;
        MyBehaviour.Set (ref chr._states[State].handheld.depth, state._handheld.depth.back) ;
        init.Handheld__State (                      State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small) ;
    }

    /// <summary>
    /// is_Eyes defaults to true; when false the eyes entry is left as it was. Depth, pivot and the
    /// whistle handheld are set in both cases.
    /// </summary>
    void Whistle (int State, bool is_Eyes = true)
    {
        init.Image                  (                State, _Image.state.sit.side.whistle) ;
        init.Head__Side             (                State, 0) ;
        if ( is_Eyes )   MyBehaviour.Set ( ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.defecate) ;
        MyBehaviour.Set             (ref chr._states[State].handheld.depth, state._handheld.depth.front) ;
        MyBehaviour.Set (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right) ;
        init.Handheld__State        (                State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.whistle.side) ;
    }




    /// <summary>
    /// Differs from Slash__Action only in using the slash.down.ready handheld id.
    /// </summary>
    void Slash__Ready (int State, int Image_State)
    {
        init.Image                  (            State, Image_State) ;
        init.Head__Side             (            State, 0) ;
        MyBehaviour.Set             (ref chr._states[State].handheld.depth, state._handheld.depth.tile) ;
        init.Handheld__State        (            State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.down.ready) ;
    }

    void Slash__Action (int State, int Image_State)
    {
        init.Image                  (            State, Image_State) ;
        init.Head__Side             (            State, 0) ;
        MyBehaviour.Set             (ref chr._states[State].handheld.depth, state._handheld.depth.tile) ;
        init.Handheld__State        (            State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.down.action) ;
    }




    /// <summary>
    /// Shoot and end share the same gun_Shoot handheld id at tile depth; only the image differs.
    /// </summary>
    void Gun_Shoot (int State, int Image_State)
    {
        init.Image                  (            State, Image_State) ;
        init.Head__Side             (            State, 0) ;
        MyBehaviour.Set             (ref chr._states[State].handheld.depth, state._handheld.depth.tile) ;
        init.Handheld__State        (            State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.gun_Shoot) ;
    }
}//Character__Init__State__Special__Tile__Sit_Side
