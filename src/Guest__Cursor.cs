/*
 * Holds references to a cursor object and a distance object with its label.
 */
using UnityEngine;

public class Guest__Cursor : MyBehaviour {
 public GameObject cursor_Obj;
 public GameObject distance_Obj;
 public UILabel distance_Label;
}
