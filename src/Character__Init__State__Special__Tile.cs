/*
 * Fills in the character's per-state records for states tied to a tile or prop: sleeping,
 * defecating, a swing, hiding, a tourist train and several instruments. Init first starts the sit
 * and kneel helpers, then walks a fixed list of state ids. Each id is routed through a helper that
 * calls init.Image with an image id, picks a head pose, and then adjusts face, hat or handheld
 * fields on chr._states[id] through Set, False and Active. Some sitting states are set up by
 * sit_Side or sit_Front directly. Several helpers build on smaller base helpers, so a change to a
 * base helper reaches every state that goes through it.
 */
using UnityEngine;


public class Character__Init__State__Special__Tile : MyBehaviour 
{
public Character__Manager chr;
public Character__State state;
public Character__Init__State init;
/// <summary>
/// The sit helpers also set up the plain sit and tissue-get defecate states through their Idle and
/// Action, and serve as the base for the shy defecate states.
/// </summary>
public Character__Init__State__Special__Tile__Sit_Side sit_Side;
public Character__Init__State__Special__Tile__Sit_Front sit_Front;
/// <summary>
/// kneel is only initialised here; no state in this class is routed through it.
/// </summary>
public Character__Init__State__Special__Tile__Kneel kneel;
/// <summary>
/// The sit and kneel helpers are initialised first.
/// </summary>
public void Init ()
{ sit_Side.Init ();
sit_Front.Init ();
kneel.Init ();
Sleep__Side__Standard ();
Sleep__Side__Shy ();
Sleep__Side__Action ();
Sleep__Front__Front__Standard ();
Sleep__Front__Front__Shy ();
Sleep__Front__Front__Focus ();
Sleep__Front__Side__Standard ();
Sleep__Front__Side__Shy ();
Sleep__Front__Side__Focus ();
Sleep__Front__Side__Action (state._id.sleep.front.side.action.up, _Image.state.sleep.front.action.up[0]);
Sleep__Front__Side__Action (state._id.sleep.front.side.action.down, _Image.state.sleep.front.action.down[0]);
Sleep__Front__Roll ();
Sleep__Front__Kiss (state._id.sleep.front.kiss.action, _Image.state.sleep.front.kiss.action);
Sleep__Front__Kiss (state._id.sleep.front.kiss.end, _Image.state.sleep.front.kiss.end);
Sleep__Front__Kiss (state._id.sleep.front.kiss.combo, _Image.state.sleep.front.kiss.end);
// The side defecate sit state is set up wholly by the side sit helper's Idle, with nothing added
// here.
sit_Side.Idle (state._id.defecate.side.sit);
Defecate__Side__Shy ();
Defecate__Side__Piss ();
Defecate__Side__Action ();
Defecate__Side__End ();
// Getting the tissue reuses the sit helper's Action pose rather than a tissue image.
sit_Side.Action (state._id.defecate.side.tissue.get);
// Brush and up both use the tissue.up image and differ only by state id.
Defecate__Side__Tissue__Brush (state._id.defecate.side.tissue.brush, _Image.state.defecate.side.tissue.up);
Defecate__Side__Tissue__Brush (state._id.defecate.side.tissue.up, _Image.state.defecate.side.tissue.up);
Defecate__Side__Tissue__Brush (state._id.defecate.side.tissue.down, _Image.state.defecate.side.tissue.down);
// Drop passes false, so its handheld flag gets false and no depth or handheld state is set for it.
Defecate__Side__Tissue__Brush (state._id.defecate.side.tissue.drop, _Image.state.defecate.side.tissue.drop, false);
sit_Front.Idle (state._id.defecate.front.sit);
Defecate__Front__Shy ();
Defecate__Front__Piss ();
Defecate__Front__Action ();
Defecate__Front__End ();
sit_Front.Action (state._id.defecate.front.tissue.get);
Defecate__Front__Tissue__Brush (state._id.defecate.front.tissue.brush, _Image.state.defecate.front.tissue.up);
Defecate__Front__Tissue__Brush (state._id.defecate.front.tissue.up, _Image.state.defecate.front.tissue.up);
Defecate__Front__Tissue__Brush (state._id.defecate.front.tissue.down, _Image.state.defecate.front.tissue.down);
Defecate__Front__Tissue__Brush (state._id.defecate.front.tissue.drop, _Image.state.defecate.front.tissue.drop, false);
Swing ();
Hide__Climb ();
Hide__Ready ();
// Hidden and move share one helper and the hide.hidden image.
Hide__Hidden(state._id.hide.hidden);
Hide__Hidden(state._id.hide.move);
Tourist_Train__Standard ();
Tourist_Train__Action ();
// Idle and _1 both show frame [0], and _2 shows frame [1]; the side piano follows the same
// pattern.
Piano__Front (state._id.piano.front.idle, _Image.state.piano.front[0]);
Piano__Front (state._id.piano.front._1, _Image.state.piano.front[0]);
Piano__Front (state._id.piano.front._2, _Image.state.piano.front[1]);
Piano__Side (state._id.piano.side.idle, _Image.state.piano.side[0]);
Piano__Side (state._id.piano.side._1, _Image.state.piano.side[0]);
Piano__Side (state._id.piano.side._2, _Image.state.piano.side[1]);
Vibraphone (state._id.vibraphone.idle, _Image.state.vibraphone.idle);
Vibraphone (state._id.vibraphone.right, _Image.state.vibraphone.right[0]);
Vibraphone (state._id.vibraphone.left, _Image.state.vibraphone.left[0]);
Drum_Kit (state._id.drum_Kit.idle, _Image.state.drum_Kit.idle);
Drum_Kit (state._id.drum_Kit.hi_Hats, _Image.state.drum_Kit.hi_Hats[0]);
Drum_Kit (state._id.drum_Kit.crash, _Image.state.drum_Kit.crash[0]);
Drum_Kit (state._id.drum_Kit.snare, _Image.state.drum_Kit.snare[0]);
Drum_Kit (state._id.drum_Kit.floor, _Image.state.drum_Kit.floor[0]);
Drum_Kit (state._id.drum_Kit.ride, _Image.state.drum_Kit.ride[0]);
Temple_Block (state._id.temple_Block.idle, _Image.state.temple_Block.idle);
Temple_Block (state._id.temple_Block.hit._1, _Image.state.temple_Block.hit[0]);
Temple_Block (state._id.temple_Block.hit._2, _Image.state.temple_Block.hit[1]);
Taiko (state._id.taiko.idle, _Image.state.taiko.idle);
Taiko (state._id.taiko.dong._1, _Image.state.taiko.dong[0]);
Taiko (state._id.taiko.dong._2, _Image.state.taiko.dong[1]);
Taiko (state._id.taiko.ka._1, _Image.state.taiko.ka[0]);
Taiko (state._id.taiko.ka._2, _Image.state.taiko.ka[1]); }
/// <summary>
/// Base for side sleeping: image, side head and Hat__Trilinear__Side__Third. It leaves the handheld
/// untouched so that callers decide.
/// </summary>
void Sleep__Side (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Side (State);
init.Hat__Trilinear__Side__Third (State); }
/// <summary>
/// Adds the False on the handheld flag to Sleep__Side, for sleep states where nothing is held.
/// </summary>
void Sleep__Side__Static (int State, int Image_State)
{ Sleep__Side (State, Image_State);
False (ref chr._states[State].handheld.enable); }
void Sleep__Side__Standard ()
{ Sleep__Side__Static(state._id.sleep.side.standard, _Image.state.sleep.side.standard);
Set (ref chr._states[state._id.sleep.side.standard].face.state.eyes, _Dressing._face.eyes.state.sleep); }
/// <summary>
/// Shy reuses the standard side image. Face__Shy comes after the base helper, so it is the last
/// face call for this state.
/// </summary>
void Sleep__Side__Shy ()
{ Sleep__Side__Static(state._id.sleep.side.shy, _Image.state.sleep.side.standard);
init.Face__Shy(state._id.sleep.side.shy); }
/// <summary>
/// This goes through Sleep__Side rather than the static variant because its handheld flag is not
/// passed to False. Instead it gets sleep eyes, the arm_Right pivot and the common action.large
/// handheld state.
/// </summary>
void Sleep__Side__Action ()
{ Sleep__Side(state._id.sleep.side.action, _Image.state.sleep.side.action[0]);
Set (ref chr._states[state._id.sleep.side.action].face.state.eyes, _Dressing._face.eyes.state.sleep);
Set (ref chr._states[state._id.sleep.side.action].handheld.pivot, state._handheld.pivot.arm_Right);
init.Handheld__State (state._id.sleep.side.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.large); }
/// <summary>
/// Base for front sleeping: it sets the image and handheld flag but no head. Callers pick
/// Head__Front__Down or Head__Front themselves, or Head__Side through Sleep__Front__Side.
/// </summary>
void Sleep__Front (int State, int Image_State)
{ init.Image(State, Image_State);
False(ref chr._states[State].handheld.enable); }
void Sleep__Front__Front__Standard ()
{ Sleep__Front(state._id.sleep.front._front.standard, _Image.state.sleep.front.standard);
init.Head__Front__Down(state._id.sleep.front._front.standard);
Set (ref chr._states[state._id.sleep.front._front.standard].face.state.eyes, _Dressing._face.eyes.state.sleep); }
void Sleep__Front__Front__Shy ()
{ Sleep__Front(state._id.sleep.front._front.shy, _Image.state.sleep.front.standard);
init.Head__Front (state._id.sleep.front._front.shy);
init.Face__Shy(state._id.sleep.front._front.shy); }
void Sleep__Front__Front__Focus ()
{ Sleep__Front(state._id.sleep.front._front.focus, _Image.state.sleep.front.focus);
init.Head__Front (state._id.sleep.front._front.focus); }
/// <summary>
/// Side-head variant of front sleeping with Hat__Trilinear__Side__Half, shared by the standard,
/// shy, focus, action and kiss states.
/// </summary>
void Sleep__Front__Side (int State, int Image_State)
{ Sleep__Front(State, Image_State);
init.Head__Side (State);
init.Hat__Trilinear__Side__Half (State);
False (ref chr._states[State].handheld.enable); }
void Sleep__Front__Side__Standard ()
{ Sleep__Front__Side(state._id.sleep.front.side.standard, _Image.state.sleep.front.standard);
Set (ref chr._states[state._id.sleep.front.side.standard].face.state.eyes, _Dressing._face.eyes.state.sleep); }
void Sleep__Front__Side__Shy ()
{ Sleep__Front__Side(state._id.sleep.front.side.shy, _Image.state.sleep.front.standard);
init.Face__Shy(state._id.sleep.front.side.shy); }
void Sleep__Front__Side__Focus ()
{ Sleep__Front__Side(state._id.sleep.front.side.focus, _Image.state.sleep.front.focus); }
void Sleep__Front__Side__Action (int State, int Image_State)
{ Sleep__Front__Side(State, Image_State); }
/// <summary>
/// Roll has no image of its own: like the front standard state, it shows the standard front image
/// with the down head and sleep eyes.
/// </summary>
void Sleep__Front__Roll ()
{ Sleep__Front(state._id.sleep.front.roll, _Image.state.sleep.front.standard); 
init.Head__Front__Down (state._id.sleep.front.roll);
Set (ref chr._states[state._id.sleep.front.roll].face.state.eyes, _Dressing._face.eyes.state.sleep); }
/// <summary>
/// Head__Kiss runs after the Head__Side set by Sleep__Front__Side, so it is the later head call for
/// these states; combo reuses the end image.
/// </summary>
void Sleep__Front__Kiss (int State, int Image_State)
{ Sleep__Front__Side(State, Image_State);
init.Head__Kiss (State); }


/// <summary>
/// The shy side state starts from the sit helper's idle setup and then calls Face__Shy on top of
/// it.
/// </summary>
void Defecate__Side__Shy ()
{ sit_Side.Idle(state._id.defecate.side.shy);
init.Face__Shy(state._id.defecate.side.shy); }
void Defecate__Side__Piss ()
{ init.Image(state._id.defecate.side.piss, _Image.state.defecate.side.piss);
init.Head__Side (state._id.defecate.side.piss);
Set(ref chr._states[state._id.defecate.side.piss].face.state.eyes, _Dressing._face.eyes.state.sleep);
init.Handheld__State (state._id.defecate.side.piss, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.defecate.side.action); }
void Defecate__Side__Action ()
{ init.Image(state._id.defecate.side.action, _Image.state.defecate.side.action);
init.Head__Side (state._id.defecate.side.action);
Set(ref chr._states[state._id.defecate.side.action].face.state.eyes, _Dressing._face.eyes.state.defecate);
init.Handheld__State (state._id.defecate.side.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.defecate.side.action); }
/// <summary>
/// End borrows the sit side jump image and the sit side jump handheld state, and passes open_2 as
/// the mouth to Head__Side.
/// </summary>
void Defecate__Side__End ()
{ init.Image(state._id.defecate.side.end, _Image.state.sit.side.standard.jump);
init.Head__Side (state._id.defecate.side.end, state._mouth.open_2);
init.Handheld__State (state._id.defecate.side.end, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.sit.side.jump); }
/// <summary>
/// Is_Handheld defaults to true. When it is true, the handheld depth is set to front and the plus
/// tissue state for the side view is applied; when it is false, only the flag is set.
/// </summary>
void Defecate__Side__Tissue__Brush (int State, int Image_State, bool Is_Handheld = true)
{ init.Image(State, Image_State);
init.Head__Side (State);
Active (ref chr._states[State].handheld.enable, Is_Handheld);
if (Is_Handheld)
{ Set (ref chr._states[State].handheld.depth, state._handheld.depth.front);
init.Handheld__State (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.tissue.defecate.side); } }
void Defecate__Front__Shy ()
{ sit_Front.Idle(state._id.defecate.front.shy);
init.Face__Shy(state._id.defecate.front.shy); }
/// <summary>
/// Front piss and action share the same handheld state and front depth but differ in face: sleep
/// eyes with the piss mouth here, defecate eyes and mouth in Action.
/// </summary>
void Defecate__Front__Piss ()
{ init.Image(state._id.defecate.front.piss, _Image.state.defecate.front.piss);
init.Head__Front (state._id.defecate.front.piss);
Set (ref chr._states[state._id.defecate.front.piss].face.state.eyes, _Dressing._face.eyes.state.sleep);
Set (ref chr._states[state._id.defecate.front.piss].face.state.mouth, _Dressing._face.mouth.state.piss);
Set (ref chr._states[state._id.defecate.front.piss].handheld.depth, state._handheld.depth.front);
init.Handheld__State (state._id.defecate.front.piss, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.defecate.front.action); }
void Defecate__Front__Action ()
{ init.Image(state._id.defecate.front.action, _Image.state.defecate.front.action);
init.Head__Front (state._id.defecate.front.action);
Set (ref chr._states[state._id.defecate.front.action].face.state.eyes, _Dressing._face.eyes.state.defecate);
Set (ref chr._states[state._id.defecate.front.action].face.state.mouth, _Dressing._face.mouth.state.defecate);
Set (ref chr._states[state._id.defecate.front.action].handheld.depth, state._handheld.depth.front);
init.Handheld__State (state._id.defecate.front.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.defecate.front.action); }
/// <summary>
/// End uses Head__Front__Long and sets both beard and mouth to their vertical states.
/// </summary>
void Defecate__Front__End ()
{ init.Image(state._id.defecate.front.end, _Image.state.defecate.front.end);
init.Head__Front__Long (state._id.defecate.front.end);
Set (ref chr._states[state._id.defecate.front.end].face.state.beard, _Dressing._face.beard.state.vertical);
Set (ref chr._states[state._id.defecate.front.end].face.state.mouth, _Dressing._face.mouth.state.vertical);
Set (ref chr._states[state._id.defecate.front.end].handheld.depth, state._handheld.depth.front);
init.Handheld__State (state._id.defecate.front.end, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.defecate.front.end); }
/// <summary>
/// Front tissue states use Head__Front__Down where the side ones use Head__Side; the Is_Handheld
/// handling matches the side version.
/// </summary>
void Defecate__Front__Tissue__Brush (int State, int Image_State, bool Is_Handheld = true)
{ init.Image(State, Image_State);
init.Head__Front__Down (State);
Active (ref chr._states[State].handheld.enable, Is_Handheld);
if (Is_Handheld)
{ Set (ref chr._states[State].handheld.depth, state._handheld.depth.front);
init.Handheld__State (State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.tissue.defecate.front); } }


void Swing ()
{ init.Image(state._id.swing, _Image.state.swing[0]);
init.Head__Front (state._id.swing);
False (ref chr._states[state._id.swing].handheld.enable); }
/// <summary>
/// Hide climb uses the back-up head and the walk.back handheld state, and does not touch the
/// handheld flag.
/// </summary>
void Hide__Climb ()
{ init.Image(state._id.hide.climb, _Image.state.hide.climb);
init.Head__Back__Up (state._id.hide.climb);
init.Handheld__State (state._id.hide.climb, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.walk.back); }
/// <summary>
/// Ready borrows the front defecate action handheld state, with front depth and the arm_Right
/// pivot.
/// </summary>
void Hide__Ready ()
{ init.Image(state._id.hide.ready, _Image.state.hide.ready);
init.Head__Front (state._id.hide.ready);
Set (ref chr._states[state._id.hide.ready].handheld.depth, state._handheld.depth.front);
Set (ref chr._states[state._id.hide.ready].handheld.pivot, state._handheld.pivot.arm_Right);
init.Handheld__State (state._id.hide.ready, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.defecate.front.action); }
/// <summary>
/// Here False acts on the image record in chr._images, indexed by image id, not on the state. Since
/// hidden and move pass the same image id, both write the same flag.
/// </summary>
void Hide__Hidden (int State)
{ init.Image(State, _Image.state.hide.hidden);
False(ref chr._images[_Image.state.hide.hidden].enable); }
/// <summary>
/// Only the standard train state sets the body pivot; the action state leaves the pivot as it is
/// and uses the common action.large handheld state.
/// </summary>
void Tourist_Train__Standard ()
{ init.Image(state._id.tourist_Train.standard, _Image.state.tourist_Train.standard);
init.Head__Standard (state._id.tourist_Train.standard);
Set (ref chr._states[state._id.tourist_Train.standard].handheld.pivot, state._handheld.pivot.body);
init.Handheld__State (state._id.tourist_Train.standard, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.tourist_Train); }
void Tourist_Train__Action ()
{ init.Image(state._id.tourist_Train.action, _Image.state.tourist_Train.action[0]);
init.Head__Standard (state._id.tourist_Train.action);
init.Handheld__State (state._id.tourist_Train.action, _Dressing._handheld.__state.type.common, _Dressing._handheld.__state.common.action.large); }
/// <summary>
/// The instrument helpers differ in head pose: Head__Back for piano front, vibraphone and drum kit,
/// Head__Side for piano side and temple block, and Head__Back__Up for taiko. Each passes the
/// handheld flag to False.
/// </summary>
void Piano__Front (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Back (State);
False (ref chr._states[State].handheld.enable); }
void Piano__Side (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Side (State);
False (ref chr._states[State].handheld.enable); }
void Vibraphone (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Back (State);
False (ref chr._states[State].handheld.enable); }
void Drum_Kit (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Back (State);
False (ref chr._states[State].handheld.enable); }
/// <summary>
/// Temple block also sets sleep eyes, unlike the other instruments.
/// </summary>
void Temple_Block (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Side (State);
Set (ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.sleep);
False (ref chr._states[State].handheld.enable); }
void Taiko (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Back__Up (State);
False (ref chr._states[State].handheld.enable); }
}
