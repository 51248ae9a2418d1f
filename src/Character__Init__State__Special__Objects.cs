/*
 * Fills in the character's per-state records for riding a horse, bicycle, motorcycle or car. Init
 * walks a fixed list of state ids from state._id and sends each one to a small helper chosen by
 * vehicle and view. Every helper hands the state and an image id to init.Image, picks a head pose
 * through init, and passes that state's handheld.enable flag by reference to False. The records
 * live in chr._states, indexed by the state id, so chr, state and init must all be assigned before
 * Init runs.
 */
using UnityEngine;


public class Character__Init__State__Special__Objects : MyBehaviour 
{
/// <summary>
/// Holds the _states array that every helper below indexes by state id and writes into.
/// </summary>
public Character__Manager chr;
public Character__State state;
/// <summary>
/// Receives the Image, head and hat calls; this class only chooses which of them each state gets
/// and with which image id.
/// </summary>
public Character__Init__State init;
/// <summary>
/// Each line sets up one state id, so adding a riding state means adding one more line that names
/// its id, its image and the helper for its view.
/// </summary>
public void Init ()
{ Horse__Climb(state._id.horse.climb.up, _Image.state.horse.climb.up);
Horse__Climb(state._id.horse.climb.down, _Image.state.horse.climb.down);
Horse__Side(state._id.horse.side.idle, _Image.state.horse.side.idle);
Horse__Side(state._id.horse.side.hold, _Image.state.horse.side.hold);
// Trot has no image of its own here: it reuses the side idle image, as the standard trot does
// further down.
Horse__Side(state._id.horse.side.trot, _Image.state.horse.side.idle);
// Animated image sets are indexed by frame, and only the first frame, gallop[0], is registered for
// the state.
Horse__Side(state._id.horse.side.gallop, _Image.state.horse.side.gallop[0]);
Horse__Standard(state._id.horse.standard.idle, _Image.state.horse.standard.idle);
Horse__Standard(state._id.horse.standard.hold, _Image.state.horse.standard.hold);
Horse__Standard(state._id.horse.standard.trot, _Image.state.horse.standard.idle);
Horse__Standard(state._id.horse.standard.gallop, _Image.state.horse.standard.gallop[0]);
// Look, the three leg phases and the three swim speeds all reuse the side idle image.
Horse__Side(state._id.horse.look, _Image.state.horse.side.idle);
Horse__Side(state._id.horse.leg.start, _Image.state.horse.side.idle);
Horse__Side(state._id.horse.leg.loop, _Image.state.horse.side.idle);
Horse__Side(state._id.horse.leg.end, _Image.state.horse.side.idle);
// Roar phases take frames out of order: start uses roar[0], loop uses roar[3] and end uses
// roar[2].
Horse__Side(state._id.horse.roar.start, _Image.state.horse.roar[0]);
Horse__Side(state._id.horse.roar.loop, _Image.state.horse.roar[3]);
Horse__Side(state._id.horse.roar.end, _Image.state.horse.roar[2]);
Horse__Side(state._id.horse.swim.idle, _Image.state.horse.side.idle);
Horse__Side(state._id.horse.swim.normal, _Image.state.horse.side.idle);
Horse__Side(state._id.horse.swim.fast, _Image.state.horse.side.idle);
Horse__Side(state._id.horse.jump.up, _Image.state.horse.jump.up);
Horse__Side(state._id.horse.jump.middle, _Image.state.horse.jump.middle);
Horse__Side(state._id.horse.jump.down, _Image.state.horse.jump.down[0]);
// The bicycle helpers take no image argument; each reads a fixed image set itself, taking frame
// [0] of the normal and lean sets.
Bicycle__Side__Normal(state._id.bicycle.side.idle);
Bicycle__Side__Normal(state._id.bicycle.side.normal);
// Brake goes through the lean helper and so shows the lean image.
Bicycle__Side__Lean(state._id.bicycle.side.lean);
Bicycle__Side__Lean(state._id.bicycle.side.brake);
Bicycle__Side__Jump(state._id.bicycle.side.jump);
Bicycle__Standard__Normal(state._id.bicycle.standard.idle);
Bicycle__Standard__Normal(state._id.bicycle.standard.normal);
Bicycle__Standard__Lean(state._id.bicycle.standard.lean);
Bicycle__Standard__Lean(state._id.bicycle.standard.brake);
Bicycle__Standard__Jump(state._id.bicycle.standard.jump);
// Idle on the ground uses the idle image, while idle in the air and brake share the normal riding
// image.
Motorcycle__Side(state._id.motorcycle.side.idle.ground, _Image.state.motorcycle.side.idle);
Motorcycle__Side(state._id.motorcycle.side.idle.air, _Image.state.motorcycle.side.normal);
Motorcycle__Side(state._id.motorcycle.side.brake, _Image.state.motorcycle.side.normal);
Motorcycle__Side(state._id.motorcycle.side.operate.normal, _Image.state.motorcycle.side.normal);
Motorcycle__Side(state._id.motorcycle.side.operate.turbo, _Image.state.motorcycle.side.turbo);
Motorcycle__Side(state._id.motorcycle.side.jump.idle, _Image.state.motorcycle.side.jump);
Motorcycle__Side(state._id.motorcycle.side.jump.normal, _Image.state.motorcycle.side.jump);
Motorcycle__Side(state._id.motorcycle.side.jump.turbo, _Image.state.motorcycle.side.jump);
Motorcycle__Standard(state._id.motorcycle.standard.idle.ground, _Image.state.motorcycle.standard.idle);
Motorcycle__Standard(state._id.motorcycle.standard.idle.air, _Image.state.motorcycle.standard.normal);
Motorcycle__Standard(state._id.motorcycle.standard.brake, _Image.state.motorcycle.standard.normal);
Motorcycle__Standard(state._id.motorcycle.standard.operate.normal, _Image.state.motorcycle.standard.normal);
// In the standard view turbo keeps the normal image, whereas in the side view operate.turbo has
// its own turbo image.
Motorcycle__Standard(state._id.motorcycle.standard.operate.turbo, _Image.state.motorcycle.standard.normal);
Motorcycle__Standard(state._id.motorcycle.standard.jump.idle, _Image.state.motorcycle.standard.jump);
Motorcycle__Standard(state._id.motorcycle.standard.jump.normal, _Image.state.motorcycle.standard.jump);
Motorcycle__Standard(state._id.motorcycle.standard.jump.turbo, _Image.state.motorcycle.standard.jump);
Car__Head__Side(state._id.car.side.idle.ground, _Image.state.car.side.idle);
Car__Head__Side(state._id.car.side.idle.air, _Image.state.car.side.forward.normal);
Car__Head__Side(state._id.car.side.brake, _Image.state.car.side.forward.normal);
Car__Head__Side(state._id.car.side.operate.forward.normal, _Image.state.car.side.forward.normal);
Car__Head__Side(state._id.car.side.operate.forward.turbo, _Image.state.car.side.forward.turbo);
// These backward driving ids sit under car.side but go through Car__Head__Standard, so they get
// the standard head pose together with the backward images.
Car__Head__Standard(state._id.car.side.operate.backward.normal, _Image.state.car.side.backward.normal);
Car__Head__Standard(state._id.car.side.operate.backward.turbo, _Image.state.car.side.backward.turbo);
Car__Head__Side(state._id.car.side.jump.idle, _Image.state.car.side.forward.jump);
Car__Head__Side(state._id.car.side.jump.forward.normal, _Image.state.car.side.forward.jump);
Car__Head__Side(state._id.car.side.jump.forward.turbo, _Image.state.car.side.forward.jump);
Car__Head__Standard(state._id.car.side.jump.backward.normal, _Image.state.car.side.backward.jump);
Car__Head__Standard(state._id.car.side.jump.backward.turbo, _Image.state.car.side.backward.jump);
// Every standard-view car state except turbo and the three jumps uses the standard normal image.
Car__Head__Standard(state._id.car.standard.idle.ground, _Image.state.car.standard.normal);
Car__Head__Standard(state._id.car.standard.idle.air, _Image.state.car.standard.normal);
Car__Head__Standard(state._id.car.standard.brake, _Image.state.car.standard.normal);
Car__Head__Standard(state._id.car.standard.operate.normal, _Image.state.car.standard.normal);
Car__Head__Standard(state._id.car.standard.operate.turbo, _Image.state.car.standard.turbo);
Car__Head__Standard(state._id.car.standard.jump.idle, _Image.state.car.standard.jump);
Car__Head__Standard(state._id.car.standard.jump.normal, _Image.state.car.standard.jump);
Car__Head__Standard(state._id.car.standard.jump.turbo, _Image.state.car.standard.jump); }
/// <summary>
/// Climb states get the Head__Back__Up pose rather than a side or standard head.
/// </summary>
void Horse__Climb (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Back__Up (State);
// State is used directly as an index into chr._states, so an id outside the array's range throws
// here. The flag is passed by ref, which lets False reach the stored record itself.
False (ref chr._states[State].handheld.enable); }
void Horse__Side (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Side (State);
False (ref chr._states[State].handheld.enable); }
/// <summary>
/// Only this helper and the three bicycle standard helpers add Hat__Trilinear__Standard__Half; the
/// motorcycle and car standard helpers do not call it.
/// </summary>
void Horse__Standard (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Standard (State);
init.Hat__Trilinear__Standard__Half (State);
False (ref chr._states[State].handheld.enable); }
/// <summary>
/// The image comes from a fixed set, bicycle.side.normal[0], which the idle and normal states
/// share.
/// </summary>
void Bicycle__Side__Normal (int State)
{ init.Image(State, _Image.state.bicycle.side.normal[0]);
init.Head__Side (State);
False (ref chr._states[State].handheld.enable); }
void Bicycle__Side__Lean (int State)
{ init.Image(State, _Image.state.bicycle.side.lean[0]);
init.Head__Side (State);
False (ref chr._states[State].handheld.enable); }
/// <summary>
/// Jump uses the whole jump image id with no frame index, unlike the normal and lean helpers.
/// </summary>
void Bicycle__Side__Jump (int State)
{ init.Image(State, _Image.state.bicycle.side.jump);
init.Head__Side (State);
False (ref chr._states[State].handheld.enable); }
void Bicycle__Standard__Normal (int State)
{ init.Image(State, _Image.state.bicycle.standard.normal[0]);
init.Head__Standard (State);
init.Hat__Trilinear__Standard__Half (State);
False (ref chr._states[State].handheld.enable); }
void Bicycle__Standard__Lean (int State)
{ init.Image(State, _Image.state.bicycle.standard.lean[0]);
init.Head__Standard (State);
init.Hat__Trilinear__Standard__Half (State);
False (ref chr._states[State].handheld.enable); }
void Bicycle__Standard__Jump (int State)
{ init.Image(State, _Image.state.bicycle.standard.jump);
init.Head__Standard (State);
init.Hat__Trilinear__Standard__Half (State);
False (ref chr._states[State].handheld.enable); }
void Motorcycle__Side (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Side (State);
False (ref chr._states[State].handheld.enable); }
/// <summary>
/// Same steps as Car__Head__Standard: image, standard head, handheld flag.
/// </summary>
void Motorcycle__Standard (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Standard (State);
False (ref chr._states[State].handheld.enable); }
void Car__Head__Side (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Side (State);
False (ref chr._states[State].handheld.enable); }
void Car__Head__Standard (int State, int Image_State)
{ init.Image(State, Image_State);
init.Head__Standard (State);
False (ref chr._states[State].handheld.enable); }
}
