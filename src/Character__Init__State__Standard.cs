/*
 * Fills in one character's per-state appearance table. Init walks through the standard poses and,
 * for each state id taken from state._id, records a body image, a head arrangement, face overrides
 * and handheld-item settings into chr._states. Most poses go through a small private builder that
 * takes the state id, and sometimes an image id, so one builder can serve several related ids,
 * such as the standard and carry stuns or the idle, walk and run ids on stairs. The builders write
 * only through the helpers on init and action and through the static MyBehaviour.Set and
 * MyBehaviour.False, always addressing chr._states by state id. Init hands over to action.Init
 * only after every pose here has been written.
 */
using UnityEngine;


/// <summary>
/// Nothing here runs until Init is called. All four fields below must be assigned by then, because
/// the builders dereference chr, state and init on their first line, and Init ends with a call on
/// action.
/// </summary>
public class Character__Init__State__Standard : MyBehaviour {

	/// <summary>
	/// Owner of the _states array that the builders write into. Each state id from state._id is
	/// used directly as an index, so every id passed to a builder must lie within that array.
	/// </summary>
	public Character__Manager                   chr;
	/// <summary>
	/// Source of the state ids (state._id) and of the shared handheld depth and pivot values and
	/// the slide hair and hat values that the builders copy into chr._states.
	/// </summary>
	public Character__State                  state;
	/// <summary>
	/// Shared setup helpers. Each pose builder sets its image through init.Image before any other
	/// setup, either directly or through the builder it wraps. The head, hat, face, body and
	/// handheld calls also go through this object.
	/// </summary>
	public Character__Init__State            init;
	/// <summary>
	/// Companion that supplies the head setup for the bubble-blowing poses through
	/// Blow_Bubble__Ready__Head and Blow_Bubble__Action__Head. Its own Init is called last from
	/// Init.
	/// </summary>
	public Character__Init__State__Standard__Action action;

    /// <summary>
    /// Runs each pose builder on its state ids, grouped by activity. Every call reads state._id,
    /// _Image.state and _Dressing straight away, so these must already hold their values when Init
    /// runs. Each call writes only the chr._states entry for the id it is given.
    /// </summary>
    public void Init () {

        // Shy variants call the plain builder with the shy id and then apply init.Face__Shy. Each
        // shy state therefore starts from the same image, head and body setup as its plain
        // counterpart, with the shy face applied on top.
        Idle__Standard                                  (state._id.idle.standard                 );
        Idle__Standard__Shy                             (                                        );
        Idle__Carry                                     (state._id.idle.carry                    );
        Idle__Carry__Shy                                (                                        );

        // Stun_1 and Stun_2 run for both the standard and the carry stun ids. A stun while
        // carrying an item therefore uses the same two frames, stun[0] and stun[1], and the same
        // face and handheld values as an empty-handed stun.
        Stun_1                                          (state._id.stun.standard._1              );
        Stun_2                                          (state._id.stun.standard._2              );
        Stun_1                                          (state._id.stun.carry._1                 );
        Stun_2                                          (state._id.stun.carry._2                 );

        // The four slap states take no argument; each builder reads its own id from
        // state._id.slap_Bear.
        Slap_Bear__1__1                                 (                                        );
        Slap_Bear__1__2                                 (                                        );
        Slap_Bear__2__1                                 (                                        );
        Slap_Bear__2__2                                 (                                        );

        // One builder serves all five pick ids. Handheld and object pickups, whether up, down or
        // change, share the pick image, the side head and the common pick handheld setting.
        Pick                                            (state._id.pick.handheld.up              );
        Pick                                            (state._id.pick.handheld.down            );
        Pick                                            (state._id.pick.handheld.change          );
        Pick                                            (state._id.pick.objects.up               );
        Pick                                            (state._id.pick.objects.down             );

        Squat__Standard                                 (                                        );
        Squat__Standard__Shy                            (                                        );
        Squat__Action                                   (                                        );
        // Fart ready and fart action are separate builders because ready writes both eyes and
        // mouth, while action writes only the mouth.
        Squat__Fart__Ready                              (                                        );
        Squat__Fart__Action                             (                                        );
        {
        // The static and animated ready states take frames 0 and 1 of the ready array.
        Squat__Rock_Paper_Scissors__Ready               (                                        );
        Squat__Rock_Paper_Scissors                      (state._id.squat.rock_Paper_Scissors.rock
            ,                                              _Image.state.squat.rock_Paper_Scissors.rock);
        Squat__Rock_Paper_Scissors                      (state._id.squat.rock_Paper_Scissors.paper
            ,                                              _Image.state.squat.rock_Paper_Scissors.paper);
        Squat__Rock_Paper_Scissors                      (state._id.squat.rock_Paper_Scissors.scissors
            ,                                              _Image.state.squat.rock_Paper_Scissors.scissors);
        }
        Squat__Give__Ready                              (                                        );
        Squat__Give__Action                             (                                        );
        Squat__Sneeze__Ready                            (                                        );
        // The sneeze action and all six end ids share Squat__Sneeze__End, which varies only the
        // image between calls. The standard end is given the middle end image, so the standard and
        // middle ends get identical settings.
        Squat__Sneeze__End                              (state._id.squat.sneeze.action           
            ,                                              _Image.state.squat.sneeze.action        );
        Squat__Sneeze__End                              (state._id.squat.sneeze.end.standard     
            ,                                              _Image.state.squat.sneeze.end.middle    );
        Squat__Sneeze__End                              (state._id.squat.sneeze.end.middle       
            ,                                              _Image.state.squat.sneeze.end.middle    );
        Squat__Sneeze__End                              (state._id.squat.sneeze.end.left         
            ,                                              _Image.state.squat.sneeze.end.left      );
        Squat__Sneeze__End                              (state._id.squat.sneeze.end.right        
            ,                                              _Image.state.squat.sneeze.end.right     );
        Squat__Sneeze__End                              (state._id.squat.sneeze.end.up           
            ,                                              _Image.state.squat.sneeze.end.up        );
        Squat__Sneeze__End                              (state._id.squat.sneeze.end.down         
            ,                                              _Image.state.squat.sneeze.end.down      );

        // The standard and carry look-ups reuse the idle images with a raised head. Of the three
        // look-up poses, only the standard one also calls Body__Idle.
        Look_Up__Standard                               (state._id.look_Up.standard              );
        Look_Up__Standard__Shy                          (                                        );
        Look_Up__Carry                                  (state._id.look_Up.carry                 );
        Look_Up__Carry__Shy                             (                                        );
        Look_Up__Throw_Charge                           (                                        );

        Down                                            (                                        );
      
        // Each run builder receives only the first frame, [0], of its run image array. The dash
        // gun-shoot calls below follow the same pattern.
        Run__Standard                                   (state._id.run.standard, _Image.state.run.standard[0]);
        Run__Standard                                   (state._id.run.carry, _Image.state.run.carry[0]);
        Run__Standard                                   (state._id.run.throw_Charge, _Image.state.run.throw_Charge[0]);
        // The bubble-blowing run's action and end ids both receive blow_Bubble[0], so both states
        // get the same frame.
        Run__Blow_Bubble (state._id.run.blow_Bubble.action, _Image.state.run.blow_Bubble[0]);
        Run__Blow_Bubble (state._id.run.blow_Bubble.end, _Image.state.run.blow_Bubble[0]);

        // Dash ignores any per-id image and uses dash.standard[0] for every id it builds: here the
        // standard dash, the slash dash and the standard dash slide. Dash__Carry likewise uses
        // dash.carry[0] for both the carry dash and the carry slide.
        Dash                                            (state._id.dash.standard                 );
        Dash__Carry                                     (state._id.dash.carry                    );
        Dash                                            (state._id.dash.slash                    );
        Dash__Gun_Shoot                                 (state._id.dash.gun_Shoot.shoot          
            ,                                              _Image.state.dash.gun_Shoot.shoot[0]    );
        Dash__Gun_Shoot                                 (state._id.dash.gun_Shoot.end            
            ,                                              _Image.state.dash.gun_Shoot.end[0]      );
        Dash                                            (state._id.dash_Slide.standard           );
        Dash__Carry                                     (state._id.dash_Slide.carry              );
      
        // The brake and slide builders take no argument; each one fixes its own id inside.
        Brake__Standard                                 (                                        );
        Brake__Carry                                    (                                        );
        Brake__Slash                                    (                                        );
        Brake__Gun_Shoot                                (                                        );
        Slide                                           (                                        );
      
        // Going up stairs uses the first back-walk frame for idle, walk and run alike. Going down
        // uses the third front-walk frame ([2]) for idle and the first frame for walk and run.
        Stair__Up                                       (state._id.stair.up.idle, _Image.state.walk.back.standard[0]  );
        Stair__Up                                       (state._id.stair.up.walk, _Image.state.walk.back.standard[0]  );
        Stair__Up                                       (state._id.stair.up.run , _Image.state.walk.back.standard[0]  );
        Stair__Down                                     (state._id.stair.down.idle, _Image.state.walk.front.standard[2]);
        Stair__Down                                     (state._id.stair.down.walk, _Image.state.walk.front.standard[0]);
        Stair__Down                                     (state._id.stair.down.run , _Image.state.walk.front.standard[0]);
      
        // Climb idle, normal move and fast move all share climb.move[0], a back-facing raised head
        // and the right-arm pivot.
        Climb__Standard                                 (state._id.climb.idle                    );
        Climb__Standard                                 (state._id.climb.move.standard           );
        Climb__Standard                                 (state._id.climb.move.fast               );
        Climb__Action                                   (                                        );
      
        // Ready has its own builder. The idle and move bubble ids then use two builders with
        // identical bodies, each called once for the action id and once for the end id.
        Climb__Blow_Bubble__Ready                       (                                        );
        Climb__Blow_Bubble__Idle__Action                (state._id.climb.blow_Bubble.idle.action );
        Climb__Blow_Bubble__Idle__Action                (state._id.climb.blow_Bubble.idle.end    );
        Climb__Blow_Bubble__Move__Action                (state._id.climb.blow_Bubble.move.action );
        Climb__Blow_Bubble__Move__Action                (state._id.climb.blow_Bubble.move.end    );

        // Slash and gun-shoot builders receive the action or end image explicitly, so one builder
        // covers both phases. The same pattern repeats below for jump and fly.
        Climb__Slash                                    (state._id.climb.slash.action
            , _Image.state.climb.slash.action);
        Climb__Slash                                    (state._id.climb.slash.end
            , _Image.state.climb.slash.end);
        Climb__Gun_Shoot                                (state._id.climb.gun_Shoot.shoot
            , _Image.state.climb.gun_Shoot.shoot);
        Climb__Gun_Shoot                                (state._id.climb.gun_Shoot.end
            , _Image.state.climb.gun_Shoot.end);

        // Standard, carry and throw-charge jumps share one builder and differ only in their id and
        // image.
        Jump__Standard                                  (state._id.jump.standard, _Image.state.jump.standard);
        Jump__Standard                                  (state._id.jump.carry, _Image.state.jump.carry);
        Jump__Standard                                  (state._id.jump.throw_Charge, _Image.state.jump.throw_Charge);

        Jump__Action                                    (                                        );
        Jump__Blow_Bubble                               (state._id.jump.blow_Bubble.action       );
        Jump__Blow_Bubble                               (state._id.jump.blow_Bubble.end          );

        Jump__Slash                                 (state._id.jump.slash.action
            , _Image.state.jump.slash.action);
        Jump__Slash                                 (state._id.jump.slash.end
            , _Image.state.jump.slash.end);
        Jump__Gun_Shoot                             (state._id.jump.gun_Shoot.shoot
            , _Image.state.jump.gun_Shoot.shoot);
        Jump__Gun_Shoot                             (state._id.jump.gun_Shoot.end
            , _Image.state.jump.gun_Shoot.end);

        // Fly standard passes element 0 of the fly.standard array, while carry and throw charge
        // pass their .standard member directly.
        Fly__Standard                               (state._id.fly.standard     , _Image.state.fly.standard[0         ]);
        Fly__Standard                               (state._id.fly.carry        , _Image.state.fly.carry.standard     );
        Fly__Standard                               (state._id.fly.throw_Charge , _Image.state.fly.throw_Charge.standard);
        Fly__Slash                                  (state._id.fly.slash.action
            , _Image.state.fly.slash.action);
        Fly__Slash                                  (state._id.fly.slash.end
            , _Image.state.fly.slash.end);
        Fly__Gun_Shoot                              (state._id.fly.gun_Shoot.shoot
            , _Image.state.fly.gun_Shoot.shoot);
        Fly__Gun_Shoot                              (state._id.fly.gun_Shoot.end
            , _Image.state.fly.gun_Shoot.end);

        // Press-down ready has its own builder. Down, spring and end share Press_Down__Down and
        // therefore get the same press_Down.down image and handheld state.
        Press_Down__Ready                               (                                        );
        Press_Down__Down                                (state._id.press_Down.down               );
        Press_Down__Down                                (state._id.press_Down.spring             );
        Press_Down__Down                                (state._id.press_Down.end                );

        Tumble                                          (                                        );

        Umberlla_Float                                  (state._id.umberlla_Float                );

        // Broom start, forward move and forward float all use Broom_Fly__Move__Standard and so
        // share the turn image and the turn handheld id. Only the side move and side float get
        // their own images.
        Broom_Fly__Move__Standard                       (state._id.broom_Fly.start               );
        Broom_Fly__Move__Standard                       (state._id.broom_Fly.move.standard       );
        Broom_Fly__Move__Side                           (state._id.broom_Fly.move.side           );
        Broom_Fly__Move__Standard                       (state._id.broom_Fly._float.standard     );
        Broom_Fly__Float__Side                          (state._id.broom_Fly._float.side         );

        // Called last, after every pose entry above has been written, so if it reads those entries
        // they are already filled.
        action.Init ( );

    }

    /// <summary>
    /// Shared tail for idle-like poses: a standard head, then an idle body, on the given id.
    /// Callers set the image before calling it.
    /// </summary>
    void Idle (int State) {
        init.Head__Standard                             (State );
        init.Body__Idle                                 (State );
    }

    /// <summary>
    /// Public entry that builds a standard idle pose on any id: the standard idle image, then Idle.
    /// It is also the base of the shy idle below.
    /// </summary>
    public void Idle__Standard (int State) {
        init.Image                                  (State, _Image.state.idle.standard.standard );
        Idle                                        (State                                      );
    }

    /// <summary>
    /// Builds idle.shy as a standard idle, then applies the shy face to the same id. Face__Shy
    /// comes second so that it is applied after the head and body setup.
    /// </summary>
    void Idle__Standard__Shy () {
        Idle__Standard                                  (state._id.idle.shy                      );
        init.Face__Shy                                  (state._id.idle.shy                      );
    }

    /// <summary>
    /// Same as Idle__Standard but with the carry idle image; the head and body setup is identical.
    /// </summary>
    void Idle__Carry (int State) {
        init.Image                                  (State, _Image.state.idle.carry.standard   );
        Idle                                        (State                                      );
    }

    /// <summary>
    /// Carry counterpart of Idle__Standard__Shy, written to idle.carry_Shy.
    /// </summary>
    void Idle__Carry__Shy () {
        Idle__Carry                                     (state._id.idle.carry_Shy                );
        init.Face__Shy                                  (state._id.idle.carry_Shy                );
    }

    /// <summary>
    /// First stun frame. After the standard head, the eyes, beard and mouth are written directly
    /// into chr._states with the tumble eyes and a horizontal beard and mouth. The handheld then
    /// gets common stun._1. The face writes follow Head__Standard so they are applied after it.
    /// </summary>
    void Stun_1 (int State) {
        init.Image                                  (State, _Image.state.stun[0]                 );
        init.Head__Standard                             (State                                    );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.eyes  , _Dressing._face.eyes.state.tumble          );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.beard , _Dressing._face.beard.state.horizontal     );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.mouth , _Dressing._face.mouth.state.horizontal     );
        init.Handheld__State                            (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.stun._1);
    }

    /// <summary>
    /// Identical to Stun_1 apart from frame stun[1] and handheld stun._2. The face values are the
    /// same, so a change to the stun face has to be made in both builders to keep the two frames
    /// matching.
    /// </summary>
    void Stun_2 (int State) {
        init.Image                                  (State, _Image.state.stun[1]                 );
        init.Head__Standard                             (State                                    );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.eyes  , _Dressing._face.eyes.state.tumble          );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.beard , _Dressing._face.beard.state.horizontal     );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.mouth , _Dressing._face.mouth.state.horizontal     );
        init.Handheld__State                            (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.stun._2);
    }

    /// <summary>
    /// The _1 frame of each slap uses Head__Side with 0 and the idle body, while the _2 frame uses
    /// a standard head through Idle. All four slap builders apply the handprint face last, after
    /// the head and body.
    /// </summary>
    void Slap_Bear__1__1 () {
        init.Image                                  (state._id.slap_Bear._1._1, _Image.state.slap_Bear.standard._1._1);
        init.Head__Side                                 (state._id.slap_Bear._1._1, 0                                     );
        init.Body__Idle                                 (state._id.slap_Bear._1._1                                  );
        init.Face__Handprint                            (state._id.slap_Bear._1._1                                  );
    }

    /// <summary>
    /// Second frame of the first slap: standard head, then Idle on the same id, then the handprint
    /// face.
    /// </summary>
    void Slap_Bear__1__2 () {
        init.Image                                  (state._id.slap_Bear._1._2, _Image.state.slap_Bear.standard._1._2);
        init.Head__Standard                             (state._id.slap_Bear._1._2                                  );
        Idle                                            (state._id.slap_Bear._1._2                                  );
        init.Face__Handprint                            (state._id.slap_Bear._1._2                                  );
    }

    /// <summary>
    /// Same shape as Slap_Bear__1__1, applied to the first frame of the second slap.
    /// </summary>
    void Slap_Bear__2__1 () {
        init.Image                                  (state._id.slap_Bear._2._1, _Image.state.slap_Bear.standard._2._1);
        init.Head__Side                                 (state._id.slap_Bear._2._1, 0                                     );
        init.Body__Idle                                 (state._id.slap_Bear._2._1                                  );
        init.Face__Handprint                            (state._id.slap_Bear._2._1                                  );
    }

    /// <summary>
    /// Same shape as Slap_Bear__1__2, applied to the second frame of the second slap.
    /// </summary>
    void Slap_Bear__2__2 () {
        init.Image                                  (state._id.slap_Bear._2._2, _Image.state.slap_Bear.standard._2._2);
        init.Head__Standard                             (state._id.slap_Bear._2._2                                  );
        Idle                                            (state._id.slap_Bear._2._2                                  );
        init.Face__Handprint                            (state._id.slap_Bear._2._2                                  );
    }

    /// <summary>
    /// Pick pose for all five pick ids: the pick image, a side head and the trilinear hat in its
    /// side-down-full form. The handheld is drawn at middle_Middle depth and given the common pick
    /// state.
    /// </summary>
    void Pick (int State) {
        init.Image                                  (State, _Image.state.pick                   );
        init.Head__Side                                 (State, 0                                   );
        init.Hat__Trilinear__Side__Down__Full           (State                                      );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.middle_Middle);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.pick);
    }

    /// <summary>
    /// Shared tail for the plain and shy squats: a lowered standard head and the common squat
    /// handheld. Callers set the image first.
    /// </summary>
    void Squat (int State) {
        init.Head__Standard__Down                       (State                                        );
        init.Handheld__State                            (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.squat);
    }

    void Squat__Standard () {
        init.Image                                  (state._id.squat.standard  , _Image.state.squat.standard );
        Squat                                           (state._id.squat.standard                             );
    }

    /// <summary>
    /// Shy squat uses the plain squat image and the Squat tail, then applies the shy face.
    /// </summary>
    void Squat__Standard__Shy () {
        init.Image                                  (state._id.squat.shy       , _Image.state.squat.standard );
        Squat                                           (state._id.squat.shy                                  );
        init.Face__Shy                                  (state._id.squat.shy                                  );
    }

    /// <summary>
    /// The squat action raises the head back to Head__Standard and replaces the squat handheld with
    /// the large common action, using the first frame of squat.action.
    /// </summary>
    void Squat__Action () {
        init.Image                                  (state._id.squat.action    , _Image.state.squat.action[0]);
        init.Head__Standard                             (state._id.squat.action                               );
        init.Handheld__State                        (state._id.squat.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.large);
    }

    /// <summary>
    /// Fart ready: a lowered head, the standard trilinear hat, defecate eyes and the piss mouth,
    /// with the handheld left in the common squat state.
    /// </summary>
    void Squat__Fart__Ready () {
        init.Image                                  (state._id.squat.fart.ready, _Image.state.squat.fart.ready           );
        init.Head__Standard__Down                       (state._id.squat.fart.ready                                          );
        init.Hat__Trilinear__Standard                   (state._id.squat.fart.ready                                          );
        MyBehaviour.Set                                 (ref chr._states[state._id.squat.fart.ready].face.state.eyes  , _Dressing._face.eyes.state.defecate  );
        MyBehaviour.Set                                 (ref chr._states[state._id.squat.fart.ready].face.state.mouth , _Dressing._face.mouth.state.piss     );
        init.Handheld__State                        (state._id.squat.fart.ready, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.squat);
    }

    /// <summary>
    /// Fart action repeats the ready setup with its own image but writes only the mouth. The eyes
    /// are not set by this builder.
    /// </summary>
    void Squat__Fart__Action () {
        init.Image                                  (state._id.squat.fart.action, _Image.state.squat.fart.action    );
        init.Head__Standard__Down                       (state._id.squat.fart.action                                    );
        init.Hat__Trilinear__Standard                   (state._id.squat.fart.action                                    );
        MyBehaviour.Set                                 (ref chr._states[state._id.squat.fart.action].face.state.mouth , _Dressing._face.mouth.state.piss     );
        init.Handheld__State                        (state._id.squat.fart.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.squat);
    }

    /// <summary>
    /// Shared by the rock, paper and scissors ids and by both ready ids: the given image, a
    /// standard head, and handheld.enable turned off through MyBehaviour.False. This is the only
    /// builder in this class that touches handheld.enable.
    /// </summary>
    void Squat__Rock_Paper_Scissors (int State, int Image) {
        init.Image                  (State, Image );
        init.Head__Standard            (State       );
        MyBehaviour.False              (ref chr._states[State].handheld.enable );
    }

    void Squat__Rock_Paper_Scissors__Ready () {
        Squat__Rock_Paper_Scissors(state._id.squat.rock_Paper_Scissors.ready._static
        , _Image.state.squat.rock_Paper_Scissors.ready[0]);
        Squat__Rock_Paper_Scissors(state._id.squat.rock_Paper_Scissors.ready.animation
        , _Image.state.squat.rock_Paper_Scissors.ready[1]);
    }

    /// <summary>
    /// Kneel-give ready uses a side head and the plus-type give handheld id. The action phase below
    /// switches to the common small action and sets the item pivot to the right arm.
    /// </summary>
    void Squat__Give__Ready () {
        init.Image                                  (state._id.squat.kneel_Give.ready    , _Image.state.squat.kneel_Give.ready          );
        init.Head__Side                                 (state._id.squat.kneel_Give.ready    , 0                                             );
        init.Handheld__State                        (state._id.squat.kneel_Give.ready, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.give.squat_Kneel_Ready);
    }

    void Squat__Give__Action () {
        init.Image                                  (state._id.squat.kneel_Give.action   , _Image.state.squat.kneel_Give.action[0]       );
        init.Head__Side                                 (state._id.squat.kneel_Give.action   , 0                                             );
        MyBehaviour.Set                                 (ref chr._states[state._id.squat.kneel_Give.action].handheld.pivot     , state._handheld.pivot.arm_Right);
        init.Handheld__State                        (state._id.squat.kneel_Give.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small);
    }

    /// <summary>
    /// Sneeze ready: the long standard head with 0 for both extra arguments, sneeze eyes and mouth
    /// and a horizontal beard. The handheld is brought to the front depth and kept in the common
    /// squat state.
    /// </summary>
    void Squat__Sneeze__Ready () {
        init.Image                                  (state._id.squat.sneeze.ready        , _Image.state.squat.sneeze.ready               );
        init.Head__Standard__Long                       (state._id.squat.sneeze.ready        , 0                                             , 0);
        MyBehaviour.Set                                 (ref chr._states[state._id.squat.sneeze.ready].face.state.eyes , _Dressing._face.eyes.state.sneeze );
        MyBehaviour.Set                                 (ref chr._states[state._id.squat.sneeze.ready].face.state.beard, _Dressing._face.beard.state.horizontal);
        MyBehaviour.Set                                 (ref chr._states[state._id.squat.sneeze.ready].face.state.mouth, _Dressing._face.mouth.state.sneeze);
        MyBehaviour.Set                                 (ref chr._states[state._id.squat.sneeze.ready].handheld.depth, state._handheld.depth.front);
        init.Handheld__State                        (state._id.squat.sneeze.ready, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.squat);
    }

    /// <summary>
    /// Every call gets defecate eyes, front depth and the plus tissue-sneeze action handheld, so
    /// the image is the only thing that differs between the sneeze action and the six end
    /// directions.
    /// </summary>
    void Squat__Sneeze__End (int State, int Image_State) {
        init.Image                                  (State, Image_State                                               );
        init.Head__Standard                             (State                                                            );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.eyes     , _Dressing._face.eyes.state.defecate );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth      , state._handheld.depth.front        );
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.tissue.sneeze.standard.action);
    }

    /// <summary>
    /// Look-up on the standard idle image: a raised head followed by the idle body.
    /// </summary>
    void Look_Up__Standard (int State) {
        init.Image                                  (State, _Image.state.idle.standard.standard);
        init.Head__Standard__Up                         (State                                      );
        init.Body__Idle                                 (State                                      );
    }

    /// <summary>
    /// Builds look_Up.shy as a standard look-up, then applies the shy face to it.
    /// </summary>
    void Look_Up__Standard__Shy () {
        Look_Up__Standard                               (state._id.look_Up.shy                      );
        init.Face__Shy                                  (state._id.look_Up.shy                      );
    }

    /// <summary>
    /// Carry look-up sets only the carry idle image and a raised head. Unlike the standard look-up,
    /// it makes no Body__Idle or handheld call.
    /// </summary>
    void Look_Up__Carry (int State) {
        init.Image                                  (State, _Image.state.idle.carry.standard   );
        init.Head__Standard__Up                         (State                                      );
    }

    /// <summary>
    /// Builds look_Up.carry_Shy as a carry look-up, then applies the shy face to it.
    /// </summary>
    void Look_Up__Carry__Shy () {
        Look_Up__Carry                                  (state._id.look_Up.carry_Shy                );
        init.Face__Shy                                  (state._id.look_Up.carry_Shy                );
    }

    /// <summary>
    /// Throw-charge look-up uses the throw charge image with a raised head, and makes no body or
    /// handheld call.
    /// </summary>
    void Look_Up__Throw_Charge () {
        init.Image                                  (state._id.look_Up.throw_Charge, _Image.state._throw.charge );
        init.Head__Standard__Up                         (state._id.look_Up.throw_Charge                           );
    }

    /// <summary>
    /// Down shares the tumble eyes and the horizontal beard and mouth with the stun and tumble
    /// poses. It adds the downward standard trilinear hat and uses the common down handheld.
    /// </summary>
    void Down () {
        init.Image                                  (state._id.down, _Image.state.down                                     );
        init.Head__Standard                             (state._id.down                                                        );
        init.Hat__Trilinear__Standard__Down             (state._id.down                                                        );
        MyBehaviour.Set                                 (ref chr._states[state._id.down].face.state.eyes     , _Dressing._face.eyes.state.tumble       );
        MyBehaviour.Set                                 (ref chr._states[state._id.down].face.state.beard    , _Dressing._face.beard.state.horizontal  );
        MyBehaviour.Set                                 (ref chr._states[state._id.down].face.state.mouth    , _Dressing._face.mouth.state.horizontal  );
        init.Handheld__State                        (state._id.down, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.down);
    }

    /// <summary>
    /// Common to the standard, carry and throw-charge runs: the given frame, a standard head and a
    /// handheld at middle_Back depth. This builder makes no Handheld__State call.
    /// </summary>
    void Run__Standard (int State, int Image_State) {
        init.Image                                  (State, Image_State                                               );
        init.Head__Standard                             (State                                                            );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
    }

    /// <summary>
    /// Bubble run: a side head, sleep eyes, the _null mouth and the common small action handheld.
    /// The back depth is written after Handheld__State.
    /// </summary>
    void Run__Blow_Bubble (int State, int Image_State) {
        init.Image                                  (State, Image_State                                       );
        init.Head__Side                                 (State, 0                                                  );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.eyes , _Dressing._face.eyes.state.sleep           );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.mouth, _Dressing._face.mouth.state._null          );
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small);
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth  , state._handheld.depth.back );
    }
  
    /// <summary>
    /// Builds every id passed to it from dash.standard[0]: a side head, the item pivot on the right
    /// arm and the common dash handheld. In every builder here that sets both pivot and handheld
    /// state, the pivot is written before Handheld__State.
    /// </summary>
    void Dash (int State) {
        init.Image (State, _Image.state.dash.standard[0]       );
        init.Head__Side                                 (State, 0                                   );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.dash);
    }

    /// <summary>
    /// Carry dash and carry slide get only the carry frame and a side head; no handheld call is
    /// made.
    /// </summary>
    void Dash__Carry (int State) {
        init.Image (State, _Image.state.dash.carry[0]    );
        init.Head__Side                                 (State, 0                                   );
    }

    /// <summary>
    /// Gun-shoot dash for the shoot and end ids, each with its own first frame, the right-arm pivot
    /// and the plus gun_Shoot handheld.
    /// </summary>
    void Dash__Gun_Shoot (int State, int Image_State) {
        init.Image                                 (State, Image_State                                       );
        init.Head__Side                                 (State, 0                                                  );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.gun_Shoot);
    }

    /// <summary>
    /// Standard brake sets the item pivot to the right arm and applies the common brake handheld.
    /// It writes the front depth after Handheld__State.
    /// </summary>
    void Brake__Standard () {
        init.Image                                  (state._id.brake.standard, _Image.state.brake.standard     );
        init.Head__Standard                             (state._id.brake.standard                                  );
        MyBehaviour.Set                                 (ref chr._states[state._id.brake.standard].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (state._id.brake.standard, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.brake);
        MyBehaviour.Set                                 (ref chr._states[state._id.brake.standard].handheld.depth, state._handheld.depth.front);
    }

    /// <summary>
    /// Carry brake sets only the carry brake image and a standard head.
    /// </summary>
    void Brake__Carry () {
        init.Image                                  (state._id.brake.carry     , _Image.state.brake.carry         );
        init.Head__Standard                             (state._id.brake.carry                                );
    }

    /// <summary>
    /// Slash brake: a side head, the right-arm pivot and the plus slash.brake handheld.
    /// </summary>
    void Brake__Slash () {
        init.Image                                  (state._id.brake.slash, _Image.state.brake.slash           );
        init.Head__Side                                 (state._id.brake.slash, 0                                  );
        MyBehaviour.Set                                 (ref chr._states[state._id.brake.slash].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (state._id.brake.slash, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.brake);
    }

    /// <summary>
    /// Gun-shoot brake is the only builder in this class that sets the item pivot to the left arm.
    /// It uses the shoot image of brake.gun_Shoot with a standard head and the plus gun_Shoot
    /// handheld.
    /// </summary>
    void Brake__Gun_Shoot () {
        init.Image                                  (state._id.brake.gun_Shoot, _Image.state.brake.gun_Shoot.shoot               );
        init.Head__Standard                             (state._id.brake.gun_Shoot                                                );
        MyBehaviour.Set                                 (ref chr._states[state._id.brake.gun_Shoot].handheld.pivot, state._handheld.pivot.arm_Left);
        init.Handheld__State                        (state._id.brake.gun_Shoot, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.gun_Shoot);
    }

    /// <summary>
    /// Slide passes the long standard head the named slide hair and hat values, where sneeze-ready
    /// passes 0 for both. It then sets a horizontal beard and mouth and the common slide handheld.
    /// </summary>
    void Slide () {
        init.Image                                  (state._id.slide, _Image.state.slide.standard              );
        init.Head__Standard__Long                       (state._id.slide, state._hair.standard_Slide, state._hat.standard_Slide);
        MyBehaviour.Set                                 (ref chr._states[state._id.slide].face.state.beard   , _Dressing._face.beard.state.horizontal  );
        MyBehaviour.Set                                 (ref chr._states[state._id.slide].face.state.mouth   , _Dressing._face.mouth.state.horizontal  );
        init.Handheld__State                        (state._id.slide, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.slide);
    }

    /// <summary>
    /// Stair up for the idle, walk and run ids: a back-facing raised head, the right-arm pivot and
    /// the common back-walk handheld. The caller chooses the image.
    /// </summary>
    void Stair__Up (int State, int Image_State) {
        init.Image                                  (State, Image_State                                       );
        init.Head__Back__Up                             (State                                                    );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.walk.back);
    }

    /// <summary>
    /// Stair down: a front head and the common front-walk handheld, then the front depth written
    /// after the handheld state.
    /// </summary>
    void Stair__Down (int State, int Image_State) {
        init.Image                                  (State,             Image_State                           );
        init.Head__Front                                (State                                                    );
        init.Handheld__State                        (State, 
            _Dressing._handheld.__state.type.common, 
            _Dressing._handheld.__state.common.walk.front                                                         );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth  
                                                                                , state._handheld.depth.front     );
    }

    /// <summary>
    /// Every climb id passed in gets climb.move[0] and the same head, pivot and handheld calls as
    /// Stair__Up.
    /// </summary>
    void Climb__Standard (int State) {
        init.Image                                  (State, _Image.state.climb.move[0]                        );
        init.Head__Back__Up                             (State                                                    );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.walk.back);
    }

    /// <summary>
    /// Climb action: the first climb action frame, a side head, the right-arm pivot and the common
    /// large action.
    /// </summary>
    void Climb__Action () {
        init.Image                                  (state._id.climb.action, _Image.state.climb.action[0]         );
        init.Head__Side                                 (state._id.climb.action, 0                                    );
        MyBehaviour.Set                                 (ref chr._states[state._id.climb.action].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (state._id.climb.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.large);
    }

    /// <summary>
    /// Bubble ready on a ladder takes its head setup from action.Blow_Bubble__Ready__Head rather
    /// than from init. It then sets back depth, the right-arm pivot and the common small action.
    /// </summary>
    void Climb__Blow_Bubble__Ready () {
        init.Image                                  (state._id.climb.blow_Bubble.ready, _Image.state.climb.blow_Bubble.ready);
        action.Blow_Bubble__Ready__Head                 (state._id.climb.blow_Bubble.ready                                      );
        MyBehaviour.Set                                 (ref chr._states[state._id.climb.blow_Bubble.ready].handheld.depth, state._handheld.depth.back);
        MyBehaviour.Set                                 (ref chr._states[state._id.climb.blow_Bubble.ready].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (state._id.climb.blow_Bubble.ready, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small);
    }

    /// <summary>
    /// Both climb bubble builders use climb.blow_Bubble.move[0] and
    /// action.Blow_Bubble__Action__Head with identical remaining settings. As a result, the idle
    /// and move ids get the same setup.
    /// </summary>
    void Climb__Blow_Bubble__Idle__Action (int State) {
        init.Image                                  (State, _Image.state.climb.blow_Bubble.move[0]         );
        action.Blow_Bubble__Action__Head                (State                                                 );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.back);
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small);
    }

    /// <summary>
    /// Move-side twin of the builder above; changing only one of them makes the idle and move ids
    /// differ.
    /// </summary>
    void Climb__Blow_Bubble__Move__Action (int State) {
        init.Image                                  (State, _Image.state.climb.blow_Bubble.move[0]         );
        action.Blow_Bubble__Action__Head                (State                                                 );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.back);
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.small);
    }

    /// <summary>
    /// Slash while climbing, used for both the action and end ids: the given image, a side head,
    /// the right-arm pivot and the plus downward slash action.
    /// </summary>
    void Climb__Slash (

        int State, int Image_State) {

        init.Image                                  (State, Image_State                                       );
        init.Head__Side                                 (State, 0                                                  );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.down.action);

    }

    /// <summary>
    /// Gun-shoot while climbing: the same steps as Climb__Slash but with the plus gun_Shoot
    /// handheld.
    /// </summary>
    void Climb__Gun_Shoot (

        int State, int Image_State) {

        init.Image                                  (State, Image_State                                       );
        init.Head__Side                                 (State, 0                                                  );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.gun_Shoot);

    }

    /// <summary>
    /// Standard, carry and throw-charge jumps: a standard head, middle_Back depth and the common
    /// jump handheld.
    /// </summary>
    void Jump__Standard (int State, int Image_State) {
        init.Image                                  (State, Image_State                                       );
        init.Head__Standard                             (State                                                    );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common ,
                                                        _Dressing._handheld.__state.common.jump                   );
    }

    /// <summary>
    /// Jump action uses the first action frame and the large common action handheld, and does not
    /// set depth.
    /// </summary>
    void Jump__Action () {
        init.Image                                  (state._id.jump.action, _Image.state.jump.action[0]     );
        init.Head__Standard                             (state._id.jump.action                                  );
        init.Handheld__State                        (state._id.jump.action, _Dressing._handheld.__state.type.common ,
                                                        _Dressing._handheld.__state.common.action.large       );
    }

    /// <summary>
    /// Bubble jump for the action and end ids: the same image for both, a head from
    /// action.Blow_Bubble__Action__Head and the common small action.
    /// </summary>
    void Jump__Blow_Bubble (int State) {
        init.Image                                  (State, _Image.state.jump.blow_Bubble     );
        action.Blow_Bubble__Action__Head            (State                                       );
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common ,
                                                        _Dressing._handheld.__state.common.action.small       );
    }

    /// <summary>
    /// Jump slash and jump gun-shoot use a side head and middle_Back depth. The fly versions below
    /// use a standard head instead.
    /// </summary>
    void Jump__Slash (int State, int Image_State) {
        init.Image                                  (State, Image_State                                       );
        init.Head__Side                                 (State, 0                                                  );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.down.action);
    }

    /// <summary>
    /// Same steps as Jump__Slash, but with the plus gun_Shoot handheld.
    /// </summary>
    void Jump__Gun_Shoot (int State, int Image_State) {
        init.Image                                  (State, Image_State                                       );
        init.Head__Side                                 (State, 0                                                  );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.gun_Shoot);
    }

    /// <summary>
    /// Fly standard, carry and throw charge: a standard head, middle_Back depth and the common fly
    /// handheld.
    /// </summary>
    void Fly__Standard (int State, int Image_State) {
        init.Image                                  (State, Image_State                                       );
        init.Head__Standard                             (State                                                    );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common,
                                                        _Dressing._handheld.__state.common.fly                    );
    }

    /// <summary>
    /// Fly slash: a standard head with the same plus downward slash action used by the jump and
    /// climb slashes.
    /// </summary>
    void Fly__Slash (int State, int Image_State) {
        init.Image                                  (State, Image_State                                       );
        init.Head__Standard                             (State                                                    );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.slash.down.action);
    }

    /// <summary>
    /// Fly gun-shoot: the same steps as Fly__Slash, but with the plus gun_Shoot handheld.
    /// </summary>
    void Fly__Gun_Shoot (int State, int Image_State) {
        init.Image                                  (State, Image_State                                       );
        init.Head__Standard                             (State                                                    );
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.middle_Back);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus,
                                                        _Dressing._handheld.__state.plus._id.gun_Shoot            );
    }

    /// <summary>
    /// Press-down ready: the long front head, a vertical beard and mouth, front depth and the
    /// common press_Down.ready handheld.
    /// </summary>
    void Press_Down__Ready () {
        init.Image                                  (state._id.press_Down.ready    , _Image.state.press_Down.ready                  );
        init.Head__Front__Long                          (state._id.press_Down.ready                                                     );
        MyBehaviour.Set                                 (ref chr._states[state._id.press_Down.ready].face.state.beard, _Dressing._face.beard.state.vertical);
        MyBehaviour.Set                                 (ref chr._states[state._id.press_Down.ready].face.state.mouth, _Dressing._face.mouth.state.vertical);
        MyBehaviour.Set                                 (ref chr._states[state._id.press_Down.ready].handheld.depth, state._handheld.depth.front);
        init.Handheld__State                        (state._id.press_Down.ready, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.press_Down.ready);
    }

    /// <summary>
    /// Down, spring and end press states: one shared image, a front head, defecate eyes, front
    /// depth and the common press_Down.down handheld.
    /// </summary>
    void Press_Down__Down (int State) {
        init.Image                                  (State, _Image.state.press_Down.down            );
        init.Head__Front                                (State                                          );
        MyBehaviour.Set                                 (ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.defecate);
        MyBehaviour.Set                                 (ref chr._states[State].handheld.depth, state._handheld.depth.front);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.press_Down.down);
    }

    /// <summary>
    /// Tumble sets the same hat and face values as Down, then adds middle_Middle depth and the
    /// common tumble handheld.
    /// </summary>
    void Tumble () {
        init.Image                                  (state._id.tumble, _Image.state.tumble                          );
        init.Head__Standard                             (state._id.tumble                                               );
        init.Hat__Trilinear__Standard__Down             (state._id.tumble                                               );
        MyBehaviour.Set                                 (ref chr._states[state._id.tumble].face.state.eyes , _Dressing._face.eyes.state.tumble       );
        MyBehaviour.Set                                 (ref chr._states[state._id.tumble].face.state.beard, _Dressing._face.beard.state.horizontal  );
        MyBehaviour.Set                                 (ref chr._states[state._id.tumble].face.state.mouth, _Dressing._face.mouth.state.horizontal  );
        MyBehaviour.Set                                 (ref chr._states[state._id.tumble].handheld.depth, state._handheld.depth.middle_Middle      );
        init.Handheld__State                        (state._id.tumble, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.tumble);
    }

    /// <summary>
    /// Umbrella float: a standard head with the idle body and the plus umberlla air_Float handheld.
    /// </summary>
    void Umberlla_Float (int State) {
        init.Image                                  (State, _Image.state.umberlla_Float);
        init.Head__Standard                             (State);
        init.Body__Idle                                 (State);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.umberlla.air_Float);
    }

    /// <summary>
    /// Side float on a broom: a side head, the right-arm pivot and the plus broom fly _float
    /// handheld. It differs from the side move only in its image and handheld id.
    /// </summary>
    void Broom_Fly__Float__Side (int State) {
        init.Image                                  (State, _Image.state.broom_Fly._float);
        init.Head__Side                                 (State, 0);
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.broom.fly._float);
    }

    /// <summary>
    /// Side move on a broom, with the move image and the plus broom fly move handheld.
    /// </summary>
    void Broom_Fly__Move__Side (int State) {
        init.Image                                  (State, _Image.state.broom_Fly.move);
        init.Head__Side                                 (State, 0);
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.broom.fly.move);
    }

    /// <summary>
    /// Used for the broom start, forward move and forward float ids: the turn image, a standard
    /// head, the half trilinear hat, the right-arm pivot and the plus broom turn handheld.
    /// </summary>
    void Broom_Fly__Move__Standard (int State) {
        init.Image                                  (State, _Image.state.broom_Fly.turn);
        init.Head__Standard                             (State);
        init.Hat__Trilinear__Standard__Half             (State);
        MyBehaviour.Set                                 (ref chr._states[State].handheld.pivot, state._handheld.pivot.arm_Right);
        init.Handheld__State                        (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.broom.fly.turn);
    }

}
