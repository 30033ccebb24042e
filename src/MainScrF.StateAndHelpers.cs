using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public partial class MainScrF : MonoBehaviour {
	/// <summary>
	/// The screen OnGUI draws: 1 main, 2 news, 3 events, 4 race type, 5 horse items, 6 and 7 the
	/// offers, 16 the world race.
	/// </summary>
	[NonSerialized]
	public static int gMainScreen = 1;
	[NonSerialized]
	public static bool gConfirmNewUser;
	[NonSerialized]
	public static int gNextMonthInterval;
	[NonSerialized]
	public static int gSelectOldHorseNo;
	[NonSerialized]
	public static long gSelectOldHorseID;
	[NonSerialized]
	public static int gSelectOldHorseInfo;
	[NonSerialized]
	public static int gTrainingNew_Eat;
	[NonSerialized]
	public static int gTrainingNew_Train;
	[NonSerialized]
	public static bool gAnimatorTounch;
	[NonSerialized]
	public static bool gChangeColorConfirm;
	/// <summary>
	/// The gear slot (1 to 12) whose pending choice the item change sends; 0 = none.
	/// </summary>
	[NonSerialized]
	public static int gChangeItem;
	/// <summary>
	/// Set by getSaveBetRace: a saved bet stands on a race still to come in this race count.
	/// </summary>
	[NonSerialized]
	public static bool gCheckBetting;
	/// <summary>
	/// Set by getSaveBetRace: a saved bet's race of this race count has been run and its result
	/// waits.
	/// </summary>
	[NonSerialized]
	public static bool gResult_Process;
	[NonSerialized]
	public static bool gInitTraingObject;
	[NonSerialized]
	public static bool gInitTrainingShirt;
	[NonSerialized]
	public static int gOldWorldRace_SelectHorseNo;
	[NonSerialized]
	public static bool gUpdateStableCam;

	public AudioClip AudBGMusic;
	public int[] gAnimatorActionNo, gAnimatorNextActionNo, gAnimatorPlay;

	public Rect ButRaceSeries, ButRaceStart, ButTouchHorse, ButTrainingClose, ButNewItem_Confirm;
	public Rect ButHorseItemUpgrade, ButHorseItemChangeColor, ButHorseItemChange1, ButHorseItemChange2, ButHorseItemChangeConfirm;
	public Rect[] ButHorseItemNo, ButLineItem, ButMask1Item, ButMask2Item, ButNewTrain_Train, ButNewEat, ButNewHospital, ButShirtColour;
	public Rect[] ButSelectItem, ButSelectItemHA, ButSelectItemHC, ButSelectItemHD, ButSelectItemHE, ButSelectItemHF, ButSelectItemHG, ButSelectItemHH, ButSelectItemHI, ButSelectItemHJ, ButSelectItemHK, ButSelectItemHL;
	public bool lMDNewItem_Confirm, lMDHorseFaceColour1, lMDHorseFaceColour2;
	public bool[] lMDHorseItemNo, lMDLineItem, lMDMask1Item, lMDMask2Item, lMDNewTrain_Train, lMDNewEat, lMDNewHospital, lMDShirtColour;
	public bool[] lMDSelectItem, lMDSelectItemHA, lMDSelectItemHC, lMDSelectItemHD, lMDSelectItemHE, lMDSelectItemHF, lMDSelectItemHG, lMDSelectItemHH, lMDSelectItemHI, lMDSelectItemHJ, lMDSelectItemHK, lMDSelectItemHL;

	public Texture2D TexBE_bet_bar_4_tick, TexCL_btn_clothes_select_highlight, Texclothes_color, Texequipment_leg_bg, Texequipment_rope_bg, Textrainer;
	public Texture2D[] TexMA_btn_calendar_pass, TexRR_tag_result_no, TexTR_btn_training;
	public Texture2D[] Texequipment_body, Texequipment_head, Texequipment_foot, Texequipment_eye, Texequipment_wool, Texequipment_ear, Texequipment_noisewool, Texequipment_mouth_iron, Texequipment_tongue_belt, Texequipment_other;
	/// <summary>
	/// Built, not loaded: the gear layers in the chosen colours (PrepareEyeTex) and the rider's
	/// shirt (Init_TrainingObject), which is built once, like TexTrainHorse, and kept for later
	/// visits.
	/// </summary>
	public Texture2D TexTempRope;
	public static Texture2D TexUserShirt;
	public Texture2D[] TexTempLeg, TexTempHead1, TexTempHead2, TexTempFace1, TexTempFace2, TexTempEye;

	public GameObject lLightObject, ObjHorseHPmodel, ObjHorseHPmodel2, ObjHorseHPmodel3, ObjHorseHPmodelRanch;
	public GameObject ObjHorseRenderer, ObjHorseRenderer2, ObjHorseRenderer3, ObjHorseRanchRenderer;
	public GameObject ObjStableCamera, ObjRaceCamera, ObjRanchCamera, ObjWalkCamera, ObjSwimCamera;
	public GameObject ObjWalkMachine, ObjWalkHorseRenderer, ObjSwimHorseRenderer;
	public GameObject ObjClimbUpHill_Prefabs, ObjClimbUpHill_Horse, ObjClimbUpHill_HorseRenderer, ObjClimbUpHill_Jockey, ObjClimbUpHill_JockeyRenderer;
	public Animator ObjClimbUpHill_HorseAnimator, ObjClimbUpHill_JockeyAnimator, lStableHorseRanchAnimator;
	public GameObject[] ObjHorseNo, ObjHorseName;
	public Animator[] lStableHorseAnimator;
	public Vector3[] lStableCamPos;
	public int lStableCamPrevFoucs, lStableCamFoucs;

	public Texture2D[] lRunTexHorse;
	public GameObject[] lRunHorse, lRunHorseRenderer, lRunJockey, lRunJockeyRenderer1, lRunShadow;
	public Animator[] lRunHorseAnimator, lRunJockeyAnimator;
	public Vector3 lRunHorsePos, lRunHorseCamPos, lRunHorseCamRot;
	public float lRunHorseDiff;
	/// <summary>
	/// The time (ms) left in the running training.
	/// </summary>
	public float lRanchFinishTime;
	public bool lTrainingProcess;

	public Vector2 lShirtScrollPos;
	public Rect lShirtScrollArea, lShirtScrollDispArea;
	/// <summary>
	/// The gear slot open on the horse item screen (1 to 12); 0 = none.
	/// </summary>
	public int lSelectItem;
	public int lSelectFacePart;
	public long lChangeItemCredits;
	public int lChangeItemCoin;
	public int lHorseZoomStatus;
	public string lHorseChange_Period;

	/// <summary>
	/// The race open now (count, number), taken from RaceF in Init.
	/// </summary>
	public long lCurRacCount;
	public int lCurRacNo;
	/// <summary>
	/// The saved bet races, slots 1 to 6 (count, number); 0 = an empty slot.
	/// </summary>
	public long[] lRaceCount;
	public int[] lRaceNo;

	/// <summary>
	/// A value with a bonus added, kept within lMin and lMax.
	/// </summary>
	public virtual int AddControl(int lValue, int lAdd, int lMin, int lMax)
	{
		int lResult = lValue + lAdd;
		if (lResult < lMin)
		{
			lResult = lMin;
		}
		else if (lResult > lMax)
		{
			lResult = lMax;
		}
		return lResult;
	}

	/// <summary>
	/// An up arrow when the new value is above the old one, a down arrow when below, none when
	/// equal.
	/// </summary>
	public virtual void DrawArrowTex(int lLeft, int lTop, int lOldValue, int lNewValue, bool lScroll)
	{
		if (lNewValue > lOldValue)
		{
			DrawF.DrawSimpleTexture(PubF.TexPT_status_arrow[1], lLeft, lTop, 20, 32, lScroll);
		}
		else if (lNewValue < lOldValue)
		{
			DrawF.DrawSimpleTexture(PubF.TexPT_status_arrow[2], lLeft, lTop, 20, 32, lScroll);
		}
	}

	/// <summary>
	/// Loads this screen's own textures; each resource is named as its field without "Tex", array
	/// entries with their index added (from 1 where index 0 is not used).
	/// </summary>
	public virtual void LoadPrivateTexture()
	{
		int i = 0;
		PubF.LoadPublicTexture();
		TexMA_btn_palyer_data = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_palyer_data, "MA_btn_palyer_data");
		TexMA_btn_room = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_room, "MA_btn_room");
		TexMA_btn_race = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_race, "MA_btn_race");
		TexRH_btn_buy_horse = (Texture2D)PubF.LoadTextureFromRes(TexRH_btn_buy_horse, "RH_btn_buy_horse");
		TexMA_btn_cup = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_cup, "MA_btn_cup");
		TexMA_btn_notice = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_notice, "MA_btn_notice");
		TexMA_btn_in_app = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_in_app, "MA_btn_in_app");
		TexMA_btn_friend = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_friend, "MA_btn_friend");
		TexPT_btn_organization = (Texture2D)PubF.LoadTextureFromRes(TexPT_btn_organization, "PT_btn_organization");
		TexUG_btn_chat_room = (Texture2D)PubF.LoadTextureFromRes(TexUG_btn_chat_room, "UG_btn_chat_room");
		TexPT_btn_item_list_pack = (Texture2D)PubF.LoadTextureFromRes(TexPT_btn_item_list_pack, "PT_btn_item_list_pack");
		TexMA_btn_gift = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_gift, "MA_btn_gift");
		TexMA_btn_mail = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_mail, "MA_btn_mail");
		TexSH_btn_gift_login = (Texture2D)PubF.LoadTextureFromRes(TexSH_btn_gift_login, "SH_btn_gift_login");
		TexMA_btn_setting = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_setting, "MA_btn_setting");
		TexMA_btn_list = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_list, "MA_btn_list");
		TexMA_btn_event = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_event, "MA_btn_event");
		TexMA_btn_first_time_purchase_box = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_first_time_purchase_box, "MA_btn_first_time_purchase_box");
		TexMA_btn_first_time_purchase_btn = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_first_time_purchase_btn, "MA_btn_first_time_purchase_btn");
		TexMA_btn_first_time_item_pack_box = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_first_time_item_pack_box, "MA_btn_first_time_item_pack_box");
		TexLC_btn_first_time_item_pack_box = (Texture2D)PubF.LoadTextureFromRes(TexLC_btn_first_time_item_pack_box, "LC_btn_first_time_item_pack_box");
		TexLC_btn_first_time_purchase_box_type = (Texture2D)PubF.LoadTextureFromRes(TexLC_btn_first_time_purchase_box_type, "LC_btn_first_time_purchase_box_type");
		TexMA_notice_bar_1 = (Texture2D)PubF.LoadTextureFromRes(TexMA_notice_bar_1, "MA_notice_bar_1");
		TexMA_notice_bar_2 = (Texture2D)PubF.LoadTextureFromRes(TexMA_notice_bar_2, "MA_notice_bar_2");
		TexMA_notice_bar_3 = (Texture2D)PubF.LoadTextureFromRes(TexMA_notice_bar_3, "MA_notice_bar_3");
		TexMA_notice_bar_loudspeaker = (Texture2D)PubF.LoadTextureFromRes(TexMA_notice_bar_loudspeaker, "MA_notice_bar_loudspeaker");
		TexMA_btn_champion = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_champion, "MA_btn_champion");
		TexMA_btn_world_game = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_world_game, "MA_btn_world_game");
		TexMA_btn_world_game_dark = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_world_game_dark, "MA_btn_world_game_dark");
		TexBE_bet_bar_4_tick = (Texture2D)PubF.LoadTextureFromRes(TexBE_bet_bar_4_tick, "BE_bet_bar_4_tick");
		TexCL_btn_clothes_select_highlight = (Texture2D)PubF.LoadTextureFromRes(TexCL_btn_clothes_select_highlight, "CL_btn_clothes_select_highlight");
		Texclothes_color = (Texture2D)PubF.LoadTextureFromRes(Texclothes_color, "clothes_color");
		Texequipment_leg_bg = (Texture2D)PubF.LoadTextureFromRes(Texequipment_leg_bg, "equipment_leg_bg");
		Texequipment_rope_bg = (Texture2D)PubF.LoadTextureFromRes(Texequipment_rope_bg, "equipment_rope_bg");
		Textrainer = (Texture2D)PubF.LoadTextureFromRes(Textrainer, "trainer");
		// Lists counted from 1.
		for (i = 1; i < Texevent_banner.Length; i++) Texevent_banner[i] = (Texture2D)PubF.LoadTextureFromRes(Texevent_banner[i], "event_banner" + i);
		for (i = 1; i < TexMA_btn_calendar_pass.Length; i++) TexMA_btn_calendar_pass[i] = (Texture2D)PubF.LoadTextureFromRes(TexMA_btn_calendar_pass[i], "MA_btn_calendar_pass" + i);
		for (i = 1; i < TexRR_tag_result_no.Length; i++) TexRR_tag_result_no[i] = (Texture2D)PubF.LoadTextureFromRes(TexRR_tag_result_no[i], "RR_tag_result_no" + i);
		for (i = 1; i < TexTR_btn_training.Length; i++) TexTR_btn_training[i] = (Texture2D)PubF.LoadTextureFromRes(TexTR_btn_training[i], "TR_btn_training" + i);
		for (i = 1; i < Texequipment_body.Length; i++) Texequipment_body[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_body[i], "equipment_body" + i);
		for (i = 1; i < Texequipment_foot.Length; i++) Texequipment_foot[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_foot[i], "equipment_foot" + i);
		for (i = 1; i < Texequipment_mouth_iron.Length; i++) Texequipment_mouth_iron[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_mouth_iron[i], "equipment_mouth_iron" + i);
		// Lists whose entry 0 is drawn too: the base art or the "none" choice.
		for (i = 0; i < Texequipment_head.Length; i++) Texequipment_head[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_head[i], "equipment_head" + i);
		for (i = 0; i < Texequipment_eye.Length; i++) Texequipment_eye[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_eye[i], "equipment_eye" + i);
		for (i = 0; i < Texequipment_wool.Length; i++) Texequipment_wool[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_wool[i], "equipment_wool" + i);
		for (i = 0; i < Texequipment_ear.Length; i++) Texequipment_ear[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_ear[i], "equipment_ear" + i);
		for (i = 0; i < Texequipment_noisewool.Length; i++) Texequipment_noisewool[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_noisewool[i], "equipment_noisewool" + i);
		for (i = 0; i < Texequipment_tongue_belt.Length; i++) Texequipment_tongue_belt[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_tongue_belt[i], "equipment_tongue_belt" + i);
		for (i = 0; i < Texequipment_other.Length; i++) Texequipment_other[i] = (Texture2D)PubF.LoadTextureFromRes(Texequipment_other[i], "equipment_other" + i);
	}

	/// <summary>
	/// Builds the coloured gear layers the horse item screen draws over the plain art: the rope in
	/// the line colour, the two layers of each head piece (1 to 3) in the two face colours, and
	/// each leg piece (1 to 3) in the leg colour, as chosen in gSelect*. Call again after a colour
	/// changes.
	/// </summary>
	public virtual void PrepareEyeTex()
	{
		int i = 0;
		TexTempRope = getColourTexture((Texture2D)Resources.Load("equipment_rope"), gSelectLineColour);
		for (i = 1; i < TexTempHead1.Length; i++)
		{
			TexTempHead1[i] = getColourTexture((Texture2D)Resources.Load("equipment_head" + i + "_1"), gSelectFaceColour1);
			TexTempHead2[i] = getColourTexture((Texture2D)Resources.Load("equipment_head" + i + "_2"), gSelectFaceColour2);
		}
		for (i = 1; i < TexTempLeg.Length; i++)
		{
			TexTempLeg[i] = getColourTexture((Texture2D)Resources.Load("equipment_leg" + i), gSelectLegColour);
		}
	}

	/// <summary>
	/// A copy of lTex tinted with the colour of colour number lColourNo; transparency is kept.
	/// </summary>
	public static Texture2D getColourTexture(Texture2D lTex, int lColourNo)
	{
		Color lColor = ComHorseF.getJockeyColor(lColourNo, true);
		Color[] lPixels = lTex.GetPixels();
		Texture2D lNewTex = new Texture2D(lTex.width, lTex.height);
		for (int i = 0; i < lPixels.Length; i++)
		{
			lPixels[i].r = lPixels[i].r * lColor.r;
			lPixels[i].g = lPixels[i].g * lColor.g;
			lPixels[i].b = lPixels[i].b * lColor.b;
		}
		lNewTex.SetPixels(lPixels);
		lNewTex.Apply();
		return lNewTex;
	}

	/// <summary>
	/// Reads the saved bet races (PlayerPrefs BetRaceCount1-6 / BetRaceNo1-6) into lRaceCount and
	/// lRaceNo. Of those in the current race count, one on the current race or a later one sets
	/// gCheckBetting; one on a race already run sets gResult_Process.
	/// </summary>
	public virtual void getSaveBetRace()
	{
		for (int i = 1; i < lRaceCount.Length; i++)
		{
			lRaceCount[i] = PlayerPrefs.GetInt("BetRaceCount" + i, 0);
			lRaceNo[i] = PlayerPrefs.GetInt("BetRaceNo" + i, 0);
			if (lRaceCount[i] > 0 && lRaceCount[i] == lCurRacCount)
			{
				if (lRaceNo[i] >= lCurRacNo)
				{
					gCheckBetting = true;
				}
				else
				{
					gResult_Process = true;
				}
			}
		}
	}

	/// <summary>
	/// Saved bet races of an earlier race count are done with: their slot is emptied and their
	/// keys deleted.
	/// </summary>
	public virtual void DeleteOldRaceRecord()
	{
		for (int i = 1; i < lRaceCount.Length; i++)
		{
			if (lRaceCount[i] > 0 && lRaceCount[i] < lCurRacCount)
			{
				lRaceCount[i] = 0L;
				lRaceNo[i] = 0;
				PlayerPrefs.DeleteKey("BetRaceCount" + i);
				PlayerPrefs.DeleteKey("BetRaceNo" + i);
			}
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The server's number of a saved bet (PlayerPrefs BetServerNo1-6) goes with its race: an empty
	/// slot keeps none.
	/// </summary>
	public virtual void DeleteOldServerNo()
	{
		for (int i = 1; i < lRaceCount.Length; i++)
		{
			if (lRaceCount[i] == 0)
			{
				PlayerPrefs.DeleteKey("BetServerNo" + i);
			}
		}
		PlayerPrefs.Save();
	}
}
