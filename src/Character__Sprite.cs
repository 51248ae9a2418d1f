using UnityEngine;

/// <summary>
/// Draws a figure in a pose: its body from the outfit for the pose's body image, its head turned as the pose says
/// with hair, hat and face, and its held item placed as the pose holds it.
/// </summary>
public class Character__Sprite : MyBehaviour {
	public Manager mag;
	public Character__Manager chr;
	public Character__State state;
	public Character__Sprite__Part part;
	public Character__Sprite__Handheld handheld;

	string[] neck_Names, body_Upper_Names, body_Lower_Names, body_Back_Names, hand_Names, leg_Names, foot_Names;

	public void Init () {
		neck_Names = _Image.Names(_Image.neck_Sprite.id);
		body_Upper_Names = _Image.Names(_Image.body_Upper_Sprite.id);
		body_Lower_Names = _Image.Names(_Image.body_Lower_Sprite.id);
		body_Back_Names = _Image.Names(_Image.body_Back_Sprite.id);
		hand_Names = _Image.Names(_Image.hand_Sprite.id);
		leg_Names = _Image.Names(_Image.leg_Sprite.id);
		foot_Names = _Image.Names(_Image.foot_Sprite.id);
	}

	//Pose
	//--------------------------------------------------
	/// <summary>
	/// Draws pose State facing Direction (right or left), the eyes at Blink_Step (1 open).
	/// </summary>
	public void Set (ref Player__Image Image, int[] Dressing_Id, int State, int Direction, int Depth_Id, int Blink_Step) {
		Character__Manager.States Pose = chr._states[State];
		ScaleSetX(Image.root, Direction);
		Set__Body(ref Image, Pose.image, Dressing_Id, false, Depth_Id);
		Set__Head(ref Image, Dressing_Id, State, Direction, Depth_Id, Blink_Step);

		handheld.Set(ref Image, Dressing_Id, Pose.handheld.enable, Pose.handheld.pivot, Pose.handheld.state.type, Pose.handheld.state.id);
		handheld.Sprite__Set(ref Image, Dressing_Id, State, Direction);
		handheld.Depth(ref Image, Dressing_Id[_Dressing._type.handheld], State, false, Depth_Id);
	}

	//Body
	//--------------------------------------------------
	/// <summary>
	/// Draws the body image Image_Id in the outfit: each part's sprite is the part's kind and the image's name, in
	/// the part's own colour where the outfit gives one, else in the body's (the skin's for the neck and the hands).
	/// A hidden image hides the body.
	/// </summary>
	public void Set__Body (ref Player__Image Image, int Image_Id, int[] Dressing_Id, bool Is_Menu, int Depth_Id) {
		if (!chr._images[Image_Id].enable) {
			False(Image.body_Root);
			return;
		}
		True(Image.body_Root);

		_Dressing.Types.Bodys Body = _Dressing.bodys[Dressing_Id[_Dressing._type.body]];
		Color Color_Body = _Dressing._color.bodys[Dressing_Id[_Dressing._type._color.body]]._color.standard;
		Color Color_Skin = _Dressing._color.heads[Dressing_Id[_Dressing._type._color.head]].color;
		string Tail = str_Underline + _Image.names[Image_Id];

		Sprite_Refresh(ref Image.neck_Sprite, str_Player + str_Neck + str_Underline + neck_Names[Body.neck.sprite] + Tail);
		Sprite_Color(ref Image.neck_Sprite, Body.neck.is_Color ? Body.neck._color : Color_Skin);

		for (int i = 0; i < Image.body_Upper_Sprites.Length; i++) {
			Set__Body__Part(ref Image.body_Upper_Sprites[i], i < Body.body.uppers.Length ? Body.body.uppers[i] : null, str_Body + str_Upper, body_Upper_Names, Tail, Color_Body);
		}
		for (int i = 0; i < Image.body_Lower_Sprites.Length; i++) {
			Set__Body__Part(ref Image.body_Lower_Sprites[i], i < Body.body.lowers.Length ? Body.body.lowers[i] : null, str_Body + str_Lower, body_Lower_Names, Tail, Color_Body);
		}
		Set__Body__Part(ref Image.body_Back_Sprite, Body.body.back, str_Body + str_Back, body_Back_Names, Tail, Color_Body);

		Set__Body__Arm(ref Image.arm_Right_Upper_Sprites, Body.arm.right.uppers, str_Arm + str_Right + str_Upper, Tail, Color_Body);
		Set__Body__Arm(ref Image.arm_Right_Lower_Sprites, Body.arm.right.lowers, str_Arm + str_Right + str_Lower, Tail, Color_Body);
		Set__Body__Arm(ref Image.arm_Left_Upper_Sprites, Body.arm.left.uppers, str_Arm + str_Left + str_Upper, Tail, Color_Body);
		Set__Body__Arm(ref Image.arm_Left_Lower_Sprites, Body.arm.left.lowers, str_Arm + str_Left + str_Lower, Tail, Color_Body);

		Set__Body__Hand(ref Image.hand_Right_Sprites, Body.hand.right, str_Right, Tail, Color_Skin, Color_Body);
		Set__Body__Hand(ref Image.hand_Left_Sprites, Body.hand.left, str_Left, Tail, Color_Skin, Color_Body);

		Set__Body__Leg(ref Image.leg_Right_Sprites, Body.leg.sprite, Body.leg.right, str_Right, Tail, Color_Body);
		Set__Body__Leg(ref Image.leg_Left_Sprites, Body.leg.sprite, Body.leg.left, str_Left, Tail, Color_Body);

		_Dressing.Types.Foots Foot = _Dressing.foots[Dressing_Id[_Dressing._type.foot]];
		Color Color_Foot = Foot.color_.enable ? Foot.color_.standard : Color_Body;
		Sprite_Refresh(ref Image.foot_Right_Sprite, str_Player + str_Foot + str_Right + str_Underline + foot_Names[Foot.sprite] + Tail);
		Sprite_Refresh(ref Image.foot_Left_Sprite, str_Player + str_Foot + str_Left + str_Underline + foot_Names[Foot.sprite] + Tail);
		Sprite_Color(ref Image.foot_Right_Sprite, Color_Foot);
		Sprite_Color(ref Image.foot_Left_Sprite, Color_Foot);

		Set__Body__Depth(ref Image, Is_Menu, Depth_Id);
	}

	/// <summary>
	/// A body part the outfit shows (its sprite kind, its colour) or hides.
	/// </summary>
	void Set__Body__Part (ref UISprite Sprite, _Dressing._Bodys Part, string Kind, string[] Names, string Tail, Color Color_Body) {
		bool Is_Shown = Part != null && Part.enable;
		Active(Sprite.gameObject, Is_Shown);
		if (Is_Shown) {
			Sprite_Refresh(ref Sprite, str_Player + Kind + str_Underline + Names[Part.sprite] + Tail);
			Sprite_Color(ref Sprite, Part.color_.enable ? Part.color_.value : Color_Body);
		}
	}
	/// <summary>
	/// An arm's part at each depth (behind and in front of the body).
	/// </summary>
	void Set__Body__Arm (ref UISprite[] Sprites, _Dressing._Arms_[] Parts, string Kind, string Tail, Color Color_Body) {
		for (int i = 0; i < Sprites.Length; i++) {
			bool Is_Shown = Parts != null && i < Parts.Length && Parts[i].enable;
			Active(Sprites[i].gameObject, Is_Shown);
			if (Is_Shown) {
				Sprite_Refresh(ref Sprites[i], str_Player + Kind + (i == _Image._depth.back ? str_Back : str_Front) + Tail);
				Sprite_Color(ref Sprites[i], Parts[i].color_.enable ? Parts[i].color_.value : Color_Body);
			}
		}
	}
	/// <summary>
	/// A hand: its skin, then the glove or sleeve over it.
	/// </summary>
	void Set__Body__Hand (ref UISprite[] Sprites, _Dressing._Hands Hand, string Side, string Tail, Color Color_Skin, Color Color_Body) {
		string Name = str_Player + str_Hand + Side + str_Underline + hand_Names[Hand.sprite];
		Sprite_Refresh(ref Sprites[0], Name + str_Skin + Tail);
		Sprite_Color(ref Sprites[0], Hand.skin.color_.enable ? Hand.skin.color_.value : Color_Skin);
		Sprite_Refresh(ref Sprites[1], Name + str_Clothe + Tail);
		Sprite_Color(ref Sprites[1], Hand.clothe.color_.enable ? Hand.clothe.color_.value : Color_Body);
	}
	/// <summary>
	/// A leg: its upper part, then its lower part.
	/// </summary>
	void Set__Body__Leg (ref UISprite[] Sprites, int Kind, _Dressing._Legs Leg, string Side, string Tail, Color Color_Body) {
		string Name = str_Player + str_Leg + Side + str_Underline + leg_Names[Kind];
		Sprite_Refresh(ref Sprites[0], Name + str_Upper + Tail);
		Sprite_Color(ref Sprites[0], Leg.upper.color_.enable ? Leg.upper.color_.value : Color_Body);
		Sprite_Refresh(ref Sprites[1], Name + str_Lower + Tail);
		Sprite_Color(ref Sprites[1], Leg.lower.color_.enable ? Leg.lower.color_.value : Color_Body);
	}

	/// <summary>
	/// The body's depths in the figure's band (or from the menu's start).
	/// </summary>
	void Set__Body__Depth (ref Player__Image Image, bool Is_Menu, int Depth_Id) {
		_Sprite.Depth.Player_Image Band = Is_Menu ? _Sprite.depth.menu.player_Images : _Sprite.depth.player_Images[Depth_Id];
		int Start = Is_Menu ? _Sprite.depth.menu.player_Image.start : 0;
		Sprite_Depth(ref Image.neck_Sprite, Start + Band.neck);
		Sprites_Depth(ref Image.body_Upper_Sprites, Offset(Band.body_Uppers, Start));
		Sprites_Depth(ref Image.body_Lower_Sprites, Offset(Band.body_Lowers, Start));
		Sprite_Depth(ref Image.body_Back_Sprite, Start + Band.body_Back);
		Sprites_Depth(ref Image.arm_Right_Upper_Sprites, Offset(Band.arm_Right_Uppers, Start));
		Sprites_Depth(ref Image.arm_Right_Lower_Sprites, Offset(Band.arm_Right_Lowers, Start));
		Sprites_Depth(ref Image.arm_Left_Upper_Sprites, Offset(Band.arm_Left_Uppers, Start));
		Sprites_Depth(ref Image.arm_Left_Lower_Sprites, Offset(Band.arm_Left_Lowers, Start));
		Sprites_Depth(ref Image.hand_Right_Sprites, Offset(Band.hand_Rights, Start));
		Sprites_Depth(ref Image.hand_Left_Sprites, Offset(Band.hand_Lefts, Start));
		Sprites_Depth(ref Image.leg_Right_Sprites, Offset(Band.leg_Rights, Start));
		Sprites_Depth(ref Image.leg_Left_Sprites, Offset(Band.leg_Lefts, Start));
		Sprite_Depth(ref Image.foot_Right_Sprite, Start + Band.foot_Right);
		Sprite_Depth(ref Image.foot_Left_Sprite, Start + Band.foot_Left);
	}

	static int[] Offset (int[] Depths, int Start) {
		int[] Result = new int[Depths.Length];
		for (int i = 0; i < Depths.Length; i++) { Result[i] = Start + Depths[i]; }
		return Result;
	}

	//Head
	//--------------------------------------------------
	/// <summary>
	/// Draws the head of pose State: the head's, hair's and hat's names for the way it is turned, their places and
	/// colours (Head_Refresh), and the face (none from behind).
	/// </summary>
	public void Set__Head (ref Player__Image Image, int[] Dressing_Id, int State, int Direction, int Depth_Id, int Blink_Step) {
		Character__Manager.States Pose = chr._states[State];
		int Head_Id = Dressing_Id[_Dressing._type.head];
		int Hat_Id = Dressing_Id[_Dressing._type.hat];
		int Head_State = Pose.head.state;

		string Root = string.Empty;
		string Upper_Tail = string.Empty;
		string Lower_Tail = string.Empty;
		int Hair_State = Pose.head.hair;
		if (Head_State == state._head.standard_Up) { Set(ref Upper_Tail, str_Up); }
		else if (Head_State == state._head.standard_Down) { Set(ref Upper_Tail, str_Down); }
		else if (Head_State == state._head.side) { Set(ref Root, str_Side); Set(ref Hair_State, state._hair.side); }
		else if (Head_State == state._head.front || Head_State == state._head.front_Long) { Set(ref Root, str_Front); Set(ref Hair_State, state._hair.front); }
		else if (Head_State == state._head.front_Down) { Set(ref Root, str_Front); Set(ref Upper_Tail, str_Down); Set(ref Hair_State, state._hair.front_Down); }
		else if (Head_State == state._head.back) { Set(ref Root, str_Back); Set(ref Hair_State, state._hair.back); }
		else if (Head_State == state._head.back_Up) { Set(ref Root, str_Back); Set(ref Upper_Tail, str_Up); Set(ref Hair_State, state._hair.back); }

		string Head_Name = _Dressing.heads[Head_Id].sprite.head.sprite_Name;
		Set(ref Image.head.sprite_Name.head.upper, str_Player + str_Head + str_Upper + str_Underline + Head_Name + Root + Upper_Tail);
		Set(ref Image.head.sprite_Name.head.lower, str_Player + str_Head + str_Lower + str_Underline + Head_Name + Root + Lower_Tail);
		Set(ref Image.head.sprite_Name.head.mouth, str_Player + str_Head + str_Mouth + str_Underline + _Dressing.heads[Head_Id].sprite.mouth.sprite_Name + Set__Head__Mouth(Pose.head.mouth));

		string Tail_Up = string.Empty;
		string Tail_Down = string.Empty;
		Set__Hair__Name__Standard(ref Tail_Up, ref Tail_Down, Hair_State, Head_Id, Hat_Id);
		Set__Hair__Image__Name(ref Image.head, Head_Id, Hat_Id, Tail_Up, Root, Tail_Down, Root, _Dressing.heads[Head_Id].sprite.hair.back.sprite_Name, Root);

		for (int p = 0; p < Image.head.hat_Upper_Sprites.Length; p++) {
			string Hat_Name = _Dressing.hats[Hat_Id].hat[p].sprite_Name + Root + Set__Head__Hat(Hat_Id, p, Head_State, Pose.head.hat);
			Set(ref Image.head.sprite_Name.hat.uppers[p], str_Player + str_Hat + str_Underline + Hat_Name);
			Set(ref Image.head.sprite_Name.hat.lowers[p], str_Player + str_Hat + str_Lower + str_Underline + Hat_Name);
		}

		part.Head_Refresh(ref Image.head, Dressing_Id, State, Pose.face.direction);
		part.Hair_Back_Depth(ref Image.head.hair_Back_Sprites, Root == str_Front ? state._hair._back._depth.back : state._hair._back._depth.middle, Depth_Id);

		bool Is_Face = Head_State != state._head.back && Head_State != state._head.back_Up;
		Active(Image.head.face_Upper_Root, Is_Face);
		Active(Image.head.face_Lower_Root, Is_Face);
		if (Is_Face) {
			part.Face_Set(ref Image.head, Dressing_Id, Pose.face.direction, Head_State, Pose.face.state.eyes, Blink_Step, Pose.face.state.nose,
				Pose.face.state.face_Plus_Lower, Pose.face.state.face_Plus_Upper, Pose.face.state.beard, Pose.face.state.mouth);
		}
	}

	/// <summary>
	/// The side head's mouth: closed, open wider and wider, or eating.
	/// </summary>
	string Set__Head__Mouth (int Mouth) {
		if (Mouth == state._mouth.open_2) { return str_2; }
		if (Mouth == state._mouth.open_3) { return str_3; }
		if (Mouth == state._mouth.eat) { return str_Eat; }
		return str_Full;
	}

	/// <summary>
	/// A hat layer's variant for the pose, where the layer has one: tipped down with the head, blown back while
	/// sliding.
	/// </summary>
	string Set__Head__Hat (int Hat_Id, int Layer, int Head_State, int Hat_State) {
		bool[] Names = _Dressing.hats[Hat_Id].hat[Layer].names;
		if (Head_State == state._head.standard_Down && Names[_Dressing._hat.name.standard.down]) { return str_Down; }
		if (Head_State == state._head.front_Down && Names[_Dressing._hat.name.front.down]) { return str_Down; }
		if (Hat_State == state._hat.standard_Slide && Names[_Dressing._hat.name.standard.slide]) { return str_Slide; }
		return string.Empty;
	}

	//Hair
	//--------------------------------------------------
	/// <summary>
	/// The tails of the upper and lower hair's names for a hair state, where the head has that variant: blown back
	/// while sliding, tipped down with a head looking down.
	/// </summary>
	public void Set__Hair__Name__Standard (ref string Up, ref string Down, int Hair_State, int Head_Id, int Hat_Id) {
		bool[] Names = Term__Hair__Cover(Head_Id, Hat_Id) ? _Dressing.heads[Head_Id].sprite.hair.cover.names : _Dressing.heads[Head_Id].sprite.hair.standard.names;
		Set(ref Up, string.Empty);
		Set(ref Down, string.Empty);
		if (Hair_State == state._hair.standard_Slide && Names[_Dressing._hair.name.common.standard.slide]) {
			Set(ref Up, str_Slide);
			Set(ref Down, str_Slide);
		} else if (Hair_State == state._hair.front_Down && Names[_Dressing._hair.name.common.front.down]) {
			Set(ref Up, str_Down);
		}
	}

	/// <summary>
	/// The hair's sprite names, each piece in its two tones (behind and in front): the upper hair's back and front
	/// pieces, the lower hair's, and the back hair. A hat that changes the hair takes the head's covered hair; a
	/// piece the head lacks gets no name.
	/// </summary>
	public void Set__Hair__Image__Name (ref Player__Image__Head Image_Head, int Head_Id, int Hat_Id, string Up, string Up_Root, string Down, string Down_Root, string Middle, string Middle_Root) {
		_Dressing.Types.Heads.Sprite.Hair Hair = _Dressing.heads[Head_Id].sprite.hair;
		bool Is_Cover = Term__Hair__Cover(Head_Id, Hat_Id);
		_Dressing._Hairs Upper = Is_Cover ? Hair.cover.upper : Hair.standard.upper;
		_Dressing._Hairs Lower = Is_Cover ? Hair.cover.lower : Hair.standard.lower;
		_Dressing._Hairs Back = Is_Cover ? Hair.cover.back : Hair.standard.back;

		Set__Hair__Names(ref Image_Head.sprite_Name.hair.upper_Backs, Upper, str_Upper + str_Back, Up + Up_Root);
		Set__Hair__Names(ref Image_Head.sprite_Name.hair.upper_Fronts, Upper, str_Upper + str_Front, Up + Up_Root);
		Set__Hair__Names(ref Image_Head.sprite_Name.hair.lower_Backs, Lower, str_Lower + str_Back, Down + Down_Root);
		Set__Hair__Names(ref Image_Head.sprite_Name.hair.lower_Fronts, Lower, str_Lower + str_Front, Down + Down_Root);

		bool Is_Back = Back.enable && !_Dressing.hats[Hat_Id].hair.back;
		for (int i = 0; i < Image_Head.sprite_Name.hair.backs.Length; i++) {
			Set(ref Image_Head.sprite_Name.hair.backs[i], Is_Back ? str_Player + str_Hair + str_Back + str_Underline + Middle + Middle_Root + Hair__Tone(i) : string.Empty);
		}
	}

	void Set__Hair__Names (ref string[] Names, _Dressing._Hairs Piece, string Kind, string Tail) {
		for (int i = 0; i < Names.Length; i++) {
			Set(ref Names[i], Piece.enable ? str_Player + str_Hair + Kind + str_Underline + Piece.sprite_Name + Tail + Hair__Tone(i) : string.Empty);
		}
	}

	string Hair__Tone (int Depth) {
		return Depth == _Image._depth.back ? str_Back : str_Front;
	}

	bool Term__Hair__Cover (int Head_Id, int Hat_Id) {
		return _Dressing.hats[Hat_Id].hair.cover_Change && _Dressing.heads[Head_Id].sprite.hair.cover.change;
	}
}
