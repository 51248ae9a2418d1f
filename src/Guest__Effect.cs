/*
 * Starts and ends this guest's effect through the shared character effect component, passing
 * guest.eff by reference.
 */
using UnityEngine;

public class Guest__Effect : MyBehaviour {
 public Manager mag;
 public Guest__Main guest;

 #region Init/End
 public void Init()
 {
  mag.character.effect.Init(ref guest.eff);
 }
 public void End()
 {
  mag.character.effect.End(ref guest.eff);
 }
 #endregion
}
