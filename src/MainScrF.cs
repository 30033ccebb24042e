/*
 * Sets up the stable/main scene. Static fields keep selection indices, scroll positions and
 * trainer textures that outlive any one instance. The constructor sizes per-instance arrays, and
 * Unity's Start then calls Init. Init runs the setup steps in a fixed order: scene loading, sound,
 * button rects, private textures, scene object lookup, then training objects. Many arrays are
 * sized one past the slots they use and start at index 1, so index 0 stays empty, as in
 * lStableHorseAnimator, ObjHorseNo, ObjHorseName and ButHorseItemNo. Init_TrainingObject reads
 * TexUserShirt and Textrainer, so texture loading must come before it.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public partial class MainScrF : MonoBehaviour {
	/// <summary>
	/// These fields are static, so their values are shared by every instance and survive a new
	/// MainScrF being created when the scene loads again. Most selection indices start at 1, not 0.
	/// </summary>
	[NonSerialized]
	public static int gSelectHorseNo = 1;
	[NonSerialized]
	public static int gTrainingNew_SingleDouble = 1;
	[NonSerialized]
	public static int gTrainingNew_NormalHard = 1;
	[NonSerialized]
	public static bool gFirstDispNews = true;
	[NonSerialized]
	public static int gSelectTrainingNo = 1;
	[NonSerialized]
	public static int gBetGroup = 1;
	[NonSerialized]
	public static int gSelectEventType = 1;
	/// <summary>
	/// Init sets this to false on its first run. Nothing in this class reads it again, so the
	/// branch in Init only clears it.
	/// </summary>
	[NonSerialized]
	public static bool gFirstLoad = true;
	[NonSerialized]
	public static Array ButHorseItem1 = new Array();
	[NonSerialized]
	public static Array ButHorseItem2 = new Array();
	[NonSerialized]
	public static Array ButHorseItem3 = new Array();
	[NonSerialized]
	public static Array ButHorseItem4 = new Array();
	[NonSerialized]
	public static Array lTrainingTipNo = new Array();
	[NonSerialized]
	public static Array lMDHorseListicon = new Array();
	[NonSerialized]
	public static Array lMDHorseItem1 = new Array();
	[NonSerialized]
	public static Array lMDHorseItem2 = new Array();
	[NonSerialized]
	public static Array lMDHorseItem3 = new Array();
	[NonSerialized]
	public static Array lMDHorseItem4 = new Array();
	/// <summary>
	/// Init_TrainingObject fills only indices 1 and 2, for the two training horses, and only while
	/// gInitTraingObject is false. Because the array is static, textures built once are reused on
	/// later Init_TrainingObject calls and not rebuilt.
	/// </summary>
	[NonSerialized]
	public static Texture[] TexTrainHorse = new Texture[3];
	[NonSerialized]
	public static string gOld_HORTopSpeed = string.Empty;
	[NonSerialized]
	public static string gOld_HORRunningMethod = string.Empty;
	[NonSerialized]
	public static int gResult_Group = 1;
	/// <summary>
	/// Each scroll view here has a position plus two Rects: a content area and a display area
	/// placed on screen. The position stays static, so a list reopens where it was left.
	/// </summary>
	[NonSerialized]
	public static Vector2 gHorseScrollPos = Vector2.zero;
	[NonSerialized]
	public static Rect gHorseScrollArea = new Rect(0, 0, 811, 0);
	[NonSerialized]
	public static Rect gHorseScrollDispArea = new Rect(0, 88, 831, 478);
	[NonSerialized]
	public static Vector2 gHorseDetailScrollPos = Vector2.zero;
	[NonSerialized]
	public static Rect gHorseDetailScrollArea = new Rect(0, 0, 590, 520);
	[NonSerialized]
	public static Rect gHorseDetailScrollDispArea = new Rect(510, 80, 600, 530);
	[NonSerialized]
	public static Vector2 gHorseDetailRecordScrollPos = Vector2.zero;
	[NonSerialized]
	public static Rect gHorseDetailRecordScrollArea = new Rect(0, 0, 590, 520);
	[NonSerialized]
	public static Rect gHorseDetailRecordScrollDispArea = new Rect(510, 80, 600, 530);
	[NonSerialized]
	public static Vector2 gHorseDetailCupScrollPos = Vector2.zero;
	[NonSerialized]
	public static Rect gHorseDetailCupScrollArea = new Rect(0, 0, 590, 520);
	[NonSerialized]
	public static Rect gHorseDetailCupScrollDispArea = new Rect(510, 80, 600, 530);
	[NonSerialized]
	public static Vector2 gHorseItemScrollPos = Vector2.zero;
	[NonSerialized]
	public static Rect gHorseItemScrollArea = new Rect(0, 0, 300, 520);
	[NonSerialized]
	public static Rect gHorseItemScrollDispArea = new Rect(510, 80, 600, 530);
	[NonSerialized]
	public static string gHorseComment = string.Empty;
	[NonSerialized]
	public static string gMsgSend = string.Empty;
	[NonSerialized]
	public static int gSelectItemHA = 1;
	[NonSerialized]
	public static int gSelectItemHB = 1;
	[NonSerialized]
	public static int gSelectItemHC = 1;
	[NonSerialized]
	public static int gSelectItemHD = 1;
	[NonSerialized]
	public static int gSelectItemHE = 1;
	[NonSerialized]
	public static int gSelectItemHF = 1;
	[NonSerialized]
	public static int gSelectItemHG = 1;
	[NonSerialized]
	public static int gSelectItemHH = 1;
	[NonSerialized]
	public static int gSelectItemHI = 1;
	[NonSerialized]
	public static int gSelectItemHJ = 1;
	[NonSerialized]
	public static int gSelectItemHK = 1;
	[NonSerialized]
	public static int gSelectItemHL = 1;
	[NonSerialized]
	public static int gSelectLineColour = 1;
	[NonSerialized]
	public static int gSelectFaceColour1 = 1;
	[NonSerialized]
	public static int gSelectFaceColour2 = 1;
	[NonSerialized]
	public static int gSelectLegColour = 1;

	/// <summary>
	/// Sizes the instance arrays before Unity calls Start. Arrays of 4 hold three stable horses in
	/// slots 1 to 3, and arrays of 5 for horse items use slots 1 to 4. lStableCamPos uses all five
	/// slots, 0 to 4. Both focus fields start at 1.
	/// </summary>
	public MainScrF()
	{
		lStableHorseAnimator = new Animator[4];
		ObjHorseNo = new GameObject[4];
		ObjHorseName = new GameObject[4];
		gAnimatorActionNo = new int[4];
		gAnimatorNextActionNo = new int[4];
		gAnimatorPlay = new int[4];
		lStableCamPos = new Vector3[5];
		lStableCamPrevFoucs = 1;
		lStableCamFoucs = 1;
		// This button rect spans the whole screen size reported by PubF.
		ButTrainingClose = PubF.ARect(0, 0, PubF.gScreenWidth, PubF.gScreenHeight);
		ButHorseItemNo = new Rect[5];
		ButEvents1_Arr = new Rect[11];
		ButLineItem = new Rect[17];
		ButMask1Item = new Rect[17];
		ButMask2Item = new Rect[17];
		ButNewTrain_Train = new Rect[7];
		ButNewEat = new Rect[7];
		ButNewHospital = new Rect[6];
		ButSelectItem = new Rect[13];
		ButSelectItemHA = new Rect[6];
		ButSelectItemHC = new Rect[4];
		ButSelectItemHD = new Rect[13];
		ButSelectItemHE = new Rect[11];
		ButSelectItemHF = new Rect[5];
		ButSelectItemHG = new Rect[5];
		ButSelectItemHH = new Rect[6];
		ButSelectItemHI = new Rect[5];
		ButSelectItemHJ = new Rect[5];
		ButSelectItemHK = new Rect[11];
		ButSelectItemHL = new Rect[4];
		ButShirtColour = new Rect[21];
		lMDShirtColour = new bool[21];
		lMDNewTrain_Train = new bool[7];
		lMDNewEat = new bool[7];
		lMDNewHospital = new bool[6];
		lMDHorseItemNo = new bool[5];
		lMDEvents1_Arr = new bool[11];
		lMDLineItem = new bool[17];
		lMDMask1Item = new bool[17];
		lMDMask2Item = new bool[17];
		lMDSelectItem = new bool[13];
		lMDSelectItemHA = new bool[6];
		lMDSelectItemHC = new bool[4];
		lMDSelectItemHD = new bool[13];
		lMDSelectItemHE = new bool[11];
		lMDSelectItemHF = new bool[5];
		lMDSelectItemHG = new bool[5];
		lMDSelectItemHH = new bool[6];
		lMDSelectItemHI = new bool[5];
		lMDSelectItemHJ = new bool[5];
		lMDSelectItemHK = new bool[11];
		lMDSelectItemHL = new bool[4];
		TexMA_btn_calendar_pass = new Texture2D[6];
		TexRR_tag_result_no = new Texture2D[11];
		TexTR_btn_training = new Texture2D[7];
		Texequipment_body = new Texture2D[6];
		Texequipment_head = new Texture2D[4];
		Texequipment_foot = new Texture2D[13];
		Texequipment_eye = new Texture2D[11];
		Texequipment_wool = new Texture2D[5];
		Texequipment_ear = new Texture2D[5];
		Texequipment_noisewool = new Texture2D[6];
		Texequipment_mouth_iron = new Texture2D[11];
		Texequipment_tongue_belt = new Texture2D[5];
		Texequipment_other = new Texture2D[5];
		TexTempLeg = new Texture2D[4];
		TexTempHead1 = new Texture2D[4];
		TexTempHead2 = new Texture2D[4];
		TexTempFace1 = new Texture2D[4];
		TexTempFace2 = new Texture2D[4];
		TexTempEye = new Texture2D[4];
		Texevent_banner = new Texture2D[9];
		// Sized RunV.gMaxRacingHorse + 1, so a racing horse number from 1 to gMaxRacingHorse can
		// be used directly as the index.
		lRunTexHorse = new Texture2D[RunV.gMaxRacingHorse + 1];
		// Three runner slots, 0 to 2. Init_TrainingObject binds them to the scene objects suffixed
		// 0, 1 and 2.
		lRunHorse = new GameObject[3];
		lRunHorseRenderer = new GameObject[3];
		lRunJockey = new GameObject[3];
		lRunJockeyRenderer1 = new GameObject[3];
		lRunHorseAnimator = new Animator[3];
		lRunJockeyAnimator = new Animator[3];
		lRunShadow = new GameObject[3];
		lRaceCount = new long[7];
		lRaceNo = new int[7];
		lEventScrollPos = Vector2.zero;
		lEventScrollArea = new Rect(0, 0, 700, 310);
		lEventScrollDispArea = new Rect(62, 142, 720, 310);
		lShirtScrollPos = Vector2.zero;
		lShirtScrollArea = new Rect(0, 0, 285, 420);
		lShirtScrollDispArea = new Rect(170, 290, 300, 230);
		lHorseZoomStatus = 1;
		lHorseChange_Period = string.Empty;
		lPubMsgLeft = 400f;
		lMsgPos = Vector2.zero;
		lMsgScrollArea = new Rect(0, 0, 200, 50);
		lMsgScrollDispArea = new Rect(201, 45, 400, 46);
		lSelectFacePart = 1;
	}

	/// <summary>
	/// Unity calls this once before the first frame. It fixes the quality level at index 2 before
	/// any scene setup runs.
	/// </summary>
	public virtual void Start()
	{
		QualitySettings.SetQualityLevel(2);
		Init();
	}

	public virtual void Init()
	{
		// Runs first, before the sound, button, texture and object setup below.
		LoadingBoxF.GoMainScene();
		if (MainScrF.gFirstLoad)
		{
			MainScrF.gFirstLoad = false;
		}
		SoundF.Prepare_AudioChannel(2);
		// Resources.Load returns null when no asset has this name, and the cast then leaves
		// AudBGMusic null.
		AudBGMusic = (AudioClip)Resources.Load("menu01_22050_stereo", typeof(AudioClip));
		// Button rects are built before the objects and textures, and Init_Button also clears any
		// input still held from the previous scene.
		Init_Button();
		LoadPrivateTexture();
		Init_Object();
		Init_TrainingObject();
		// Copies the current race counters from RaceF into this instance so later code can compare
		// against them.
		lCurRacCount = RaceF.gRAICount;
		lCurRacNo = RaceF.gRAIRacNo;
		gResult_Process = false;
		gCheckBetting = false;
		getSaveBetRace();
		DeleteOldRaceRecord();
		DeleteOldServerNo();
		// Rects for the three top-bar buttons, placed left to right at x 770, 930 and 1070.
		PubF.ButAddActionPoint = PubF.ARect(770, 0, 130, 40);
		PubF.ButAddCredits = PubF.ARect(930, 0, 110, 40);
		PubF.ButAddCoin = PubF.ARect(1070, 0, 110, 40);
		// The five stable camera positions differ only in x, from 5.35 to 36, with the same height
		// and depth. lStableCamFoucs starts at 1, so the camera begins at lStableCamPos[1], x
		// 15.45.
		lStableCamPos[0] = new Vector3(5.35f, 1.51f, 572.88f);
		lStableCamPos[1] = new Vector3(15.45f, 1.51f, 572.88f);
		lStableCamPos[2] = new Vector3(20.82f, 1.51f, 572.88f);
		lStableCamPos[3] = new Vector3(26f, 1.51f, 572.88f);
		lStableCamPos[4] = new Vector3(36f, 1.51f, 572.88f);
		gUpdateStableCam = true;
		PrepareEyeTex();
		// New-user tutorial steps. Step 6 becomes 7 and step 41 becomes 42 before the message is
		// shown, so running Init again does not show the same message twice. Other step values
		// pass through unchanged.
		if (PubF.gNewUser == 6)
		{
			PubF.gNewUser = 7;
			MsgBoxF.Start_MsgBox(TxtF.getMsg("NewUser_StableIntro1"), 1);
		}
		else if (PubF.gNewUser == 41)
		{
			PubF.gNewUser = 42;
			MainScrF.gConfirmNewUser = true;
			MsgBoxF.Start_MsgBox(TxtF.getMsg("NewUser_ChangeMonth1"), 1);
		}
		// Clears the remembered previous horse selection every time the scene initialises.
		MainScrF.gSelectOldHorseNo = 0;
		MainScrF.gSelectOldHorseID = 0L;
		MainScrF.gSelectOldHorseInfo = 0;
	}

	/// <summary>
	/// GameObject.Find only returns active objects and gives null when nothing matches. So every
	/// camera is looked up before any of them is deactivated. Swapping the lookups and the
	/// SetActive calls would leave the later references null.
	/// </summary>
	public virtual void Init_Object()
	{
		lLightObject = GameObject.Find("Directional light");
		ObjHorseHPmodel = GameObject.Find("HorseHPmodel");
		ObjHorseHPmodel2 = GameObject.Find("HorseHPmodel2");
		ObjHorseHPmodel3 = GameObject.Find("HorseHPmodel3");
		ObjHorseHPmodelRanch = GameObject.Find("HorseHPmodelRanch");
		ObjHorseRenderer = GameObject.Find("hpHorse");
		ObjHorseRenderer2 = GameObject.Find("hpHorse2");
		ObjHorseRenderer3 = GameObject.Find("hpHorse3");
		ObjHorseRanchRenderer = GameObject.Find("hpHorseranch");
		// The stable animators fill slots 1 to 3. CrossFade with a zero duration switches each one
		// straight to the StablesIdleA state on layer 0.
		lStableHorseAnimator[1] = (Animator)ObjHorseHPmodel.GetComponent("Animator");
		lStableHorseAnimator[1].CrossFade("StablesIdleA", 0.0f, 0);
		lStableHorseAnimator[1].SetInteger("StableHorse", 0);
		lStableHorseAnimator[2] = (Animator)ObjHorseHPmodel2.GetComponent("Animator");
		lStableHorseAnimator[2].CrossFade("StablesIdleA", 0.0f, 0);
		lStableHorseAnimator[2].SetInteger("StableHorse", 0);
		lStableHorseAnimator[3] = (Animator)ObjHorseHPmodel3.GetComponent("Animator");
		lStableHorseAnimator[3].CrossFade("StablesIdleA", 0.0f, 0);
		lStableHorseAnimator[3].SetInteger("StableHorse", 0);
		lStableHorseRanchAnimator = (Animator)ObjHorseHPmodelRanch.GetComponent("Animator");
		lStableHorseRanchAnimator.CrossFade("StablesIdleA", 0.0f, 0);
		lStableHorseRanchAnimator.SetInteger("StableHorse", 0);
		ObjHorseNo[1] = GameObject.Find("HorseNo1");
		ObjHorseNo[2] = GameObject.Find("HorseNo2");
		ObjHorseNo[3] = GameObject.Find("HorseNo3");
		ObjHorseName[1] = GameObject.Find("HorseName1");
		ObjHorseName[2] = GameObject.Find("HorseName2");
		ObjHorseName[3] = GameObject.Find("HorseName3");
		ObjStableCamera = GameObject.Find("StableCamera");
		ObjRaceCamera = GameObject.Find("RaceCamera");
		ObjRanchCamera = GameObject.Find("RanchCamera");
		ObjWalkCamera = GameObject.Find("WalkingCam");
		ObjSwimCamera = GameObject.Find("SwimCamera");
		// Only the stable camera stays active after setup. The race, walk, swim and ranch cameras
		// are off until something enables them.
		ObjStableCamera.SetActive(true);
		ObjRaceCamera.SetActive(false);
		ObjWalkCamera.SetActive(false);
		ObjSwimCamera.SetActive(false);
		ObjRanchCamera.SetActive(false);
	}

	/// <summary>
	/// Binds the three training runners (horse, shadow and jockey, indexed 0 to 2) and textures two
	/// of them with the player's horses. Runner and walk/swim lookups happen only when PubF.gHORHR
	/// has at least one entry. The climb-uphill objects are looked up in every case.
	/// </summary>
	public virtual void Init_TrainingObject()
	{
		int firstHorse = 0;
		int secondHorse = 0;
		object horseTexture;
		if (PubF.gHORHR.length > 0)
		{
			for (int i = 0; i <= 2; i++)
			{
				// Each runner is moved to (0, 0, -30), its rotation is reset, and it is then
				// turned 90 degrees about y. Resetting first means repeated calls give the same
				// final facing.
				lRunHorse[i] = GameObject.Find(RuntimeServices.op_Addition("RaceHorse", i.ToString()));
				lRunHorse[i].transform.position = new Vector3(0f, 0f, -30f);
				lRunHorse[i].transform.rotation = Quaternion.identity;
				Vector3 horseAngles = lRunHorse[i].transform.eulerAngles;
				horseAngles.y += 90.0f;
				lRunHorse[i].transform.eulerAngles = horseAngles;
				lRunHorseAnimator[i] = (Animator)lRunHorse[i].GetComponent("Animator");
				lRunShadow[i] = GameObject.Find(RuntimeServices.op_Addition("HorseShadow", i.ToString()));
				lRunShadow[i].transform.localScale = new Vector3(0.13f, 1f, 0.6f);
				if (i != 0)
				{
					// Shadows 1 and 2 take shadow 0's material array as their shared materials, so
					// all three start from one set of materials.
					lRunShadow[i].GetComponent<Renderer>().sharedMaterials = lRunShadow[0].GetComponent<Renderer>().materials;
				}
				Vector3 shadowAngles = lRunShadow[i].transform.eulerAngles;
				shadowAngles.y += 90.0f;
				lRunShadow[i].transform.eulerAngles = shadowAngles;
				lRunJockey[i] = GameObject.Find(RuntimeServices.op_Addition("Ridder", i.ToString()));
				lRunJockey[i].transform.position = new Vector3(0f, 0f, -30f);
				Vector3 jockeyAngles = lRunJockey[i].transform.eulerAngles;
				jockeyAngles.y += 90.0f;
				lRunJockey[i].transform.eulerAngles = jockeyAngles;
				lRunJockeyAnimator[i] = (Animator)lRunJockey[i].GetComponent("Animator");
			}
			for (int i = 0; i <= 2; i++)
			{
				lRunHorseRenderer[i] = GameObject.Find(RuntimeServices.op_Addition("Horse_Model", i.ToString()));
				if (i != 0)
				{
					lRunHorseRenderer[i].GetComponent<Renderer>().sharedMaterials = lRunHorseRenderer[0].GetComponent<Renderer>().materials;
				}
				// Every shadow, including shadow 0, gets PubF.TexHorse_Shadow as its main texture.
				lRunShadow[i].GetComponent<Renderer>().material.mainTexture = PubF.TexHorse_Shadow;
			}
			// Picks which of the player's horses, by gHOR index, go on runners 1 and 2. For
			// example, a length of 4 or more gives firstHorse 2 and secondHorse 3. A length of 3
			// gives 2 and 2, and a length of 2 gives 1 and 1. A length of 1 gives 0 and 0, which
			// fails the check below, so no horse or jockey textures are applied.
			if (PubF.gHORHR.length > 3)
			{
				firstHorse = 2;
				secondHorse = 3;
			}
			else if (PubF.gHORHR.length > 2)
			{
				firstHorse = 2;
				secondHorse = 2;
			}
			else if (PubF.gHORHR.length > 1)
			{
				firstHorse = 1;
				secondHorse = 1;
			}
			else
			{
				firstHorse = 0;
				secondHorse = 0;
			}
			if (firstHorse > 0 && secondHorse > 0)
			{
				// The user's shirt is built once at 128 by 128 from PubF's cap, body and sleeve
				// style and colour values. gInitTrainingShirt then blocks rebuilding it.
				if (!gInitTrainingShirt)
				{
					TexUserShirt = PubF.Prepare_UserShirtTexture(PubF.gCapStyle, PubF.gCapColour0, PubF.gCapColour1, PubF.gCapColour2, PubF.gBodyStyle, PubF.gBodyColour0, PubF.gBodyColour1, PubF.gBodyColour2, PubF.gSleeveStyle, PubF.gSleeveColour0, PubF.gSleeveColour1, PubF.gSleeveColour2, 128, 128);
					gInitTrainingShirt = true;
				}
				if (!gInitTraingObject)
				{
					// gHORTexture entries are untyped, so an entry that is not already a Texture2D
					// is converted through the Boo runtime before it is passed to
					// Prepare_HorseTexture.
					horseTexture = PubF.gHORTexture[firstHorse];
					if (!(horseTexture is Texture2D))
					{
						horseTexture = RuntimeServices.Coerce(horseTexture, typeof(Texture2D));
					}
					// Builds runner 1's horse texture from firstHorse's mark colours, pattern,
					// pattern colour, line colour and HA to HL values. Each value is unboxed to
					// int from its PubF array. The call on the next texture does the same for
					// secondHorse into slot 2.
					TexTrainHorse[1] = PubF.Prepare_HorseTexture(0, 0, 0, 0, 0, 0, true, 0, 1, RuntimeServices.UnboxInt32(PubF.gHORMarkColor1[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORMarkColor2[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORPattern[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORPatternColor[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORLineColor[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHA[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHD[firstHorse]), true, (Texture2D)horseTexture, RuntimeServices.UnboxInt32(PubF.gHORHE[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHF[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHG[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHH[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHI[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHJ[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHK[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHL[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHLColor[firstHorse]), RuntimeServices.UnboxInt32(PubF.gHORHC[firstHorse]));
					horseTexture = PubF.gHORTexture[secondHorse];
					if (!(horseTexture is Texture2D))
					{
						horseTexture = RuntimeServices.Coerce(horseTexture, typeof(Texture2D));
					}
					TexTrainHorse[2] = PubF.Prepare_HorseTexture(0, 0, 0, 0, 0, 0, true, 0, 1, RuntimeServices.UnboxInt32(PubF.gHORMarkColor1[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORMarkColor2[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORPattern[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORPatternColor[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORLineColor[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHA[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHD[secondHorse]), true, (Texture2D)horseTexture, RuntimeServices.UnboxInt32(PubF.gHORHE[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHF[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHG[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHH[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHI[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHJ[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHK[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHL[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHLColor[secondHorse]), RuntimeServices.UnboxInt32(PubF.gHORHC[secondHorse]));
					gInitTraingObject = true;
				}
				// On each runner, material 0 takes the prepared body texture. Material 1 takes a
				// hair texture chosen by the horse's gHORHair value used as an index into
				// PubF.TexIR_HorseHair.
				lRunHorseRenderer[1].GetComponent<Renderer>().material.mainTexture = TexTrainHorse[1];
				lRunHorseRenderer[1].GetComponent<Renderer>().materials[1].SetTexture("_MainTex", PubF.TexIR_HorseHair[RuntimeServices.UnboxInt32(PubF.gHORHair[firstHorse])]);
				lRunHorseRenderer[2].GetComponent<Renderer>().material.mainTexture = TexTrainHorse[2];
				lRunHorseRenderer[2].GetComponent<Renderer>().materials[1].SetTexture("_MainTex", PubF.TexIR_HorseHair[RuntimeServices.UnboxInt32(PubF.gHORHair[secondHorse])]);
				// Jockey 0 wears the player's shirt texture. Jockeys 1 and 2 get Textrainer.
				for (int i = 0; i <= 2; i++)
				{
					lRunJockeyRenderer1[i] = GameObject.Find(RuntimeServices.op_Addition("Ridder_Model", i.ToString()));
					if (i != 0)
					{
						lRunJockeyRenderer1[i].GetComponent<Renderer>().sharedMaterial = lRunHorseRenderer[0].GetComponent<Renderer>().material;
						lRunJockeyRenderer1[i].GetComponent<Renderer>().material.mainTexture = Textrainer;
					}
					else
					{
						lRunJockeyRenderer1[i].GetComponent<Renderer>().material.mainTexture = TexUserShirt;
					}
				}
			}
			// The walk and swim lookups sit inside the outer check, so they are skipped when
			// PubF.gHORHR is empty.
			ObjWalkMachine = GameObject.Find("MachineCenterPt");
			ObjWalkHorseRenderer = GameObject.Find("WalkhpHorse");
			ObjSwimHorseRenderer = GameObject.Find("SwimhpHorse");
		}
		// The climb-uphill root is switched on so that Find can reach its children, since Find
		// ignores inactive objects. It is switched off again once the references are cached. This
		// block runs even when there are no horses.
		ObjClimbUpHill_Prefabs = GameObject.Find("ClimbUpHill_Prefabs");
		ObjClimbUpHill_Prefabs.SetActive(true);
		ObjClimbUpHill_Horse = GameObject.Find("RaceHorse4");
		ObjClimbUpHill_HorseRenderer = GameObject.Find("Horse_Model4");
		ObjClimbUpHill_HorseAnimator = (Animator)ObjClimbUpHill_Horse.GetComponent("Animator");
		ObjClimbUpHill_Jockey = GameObject.Find("Ridder4");
		ObjClimbUpHill_JockeyRenderer = GameObject.Find("Ridder_Model4");
		ObjClimbUpHill_JockeyAnimator = (Animator)ObjClimbUpHill_Jockey.GetComponent("Animator");
		// TexUserShirt is assigned above only when two or more horse entries exist.
		ObjClimbUpHill_JockeyRenderer.GetComponent<Renderer>().material.mainTexture = TexUserShirt;
		ObjClimbUpHill_Prefabs.SetActive(false);
	}

	/// <summary>
	/// Resets input state and builds the stable screen's button rects.
	/// </summary>
	public virtual void Init_Button()
	{
		// Clears axis and button state carried over from the previous scene. Multi-touch is then
		// turned off, so only one touch is reported.
		Input.ResetInputAxes();
		Input.multiTouchEnabled = false;
		ButRaceSeries = PubF.ARect(407, 88, 42, 42);
		ButRaceStart = PubF.ARect(328, 521, 220, 48);
		// The four horse item buttons sit in one column at x 202, starting at y 92, 169, 245 and
		// 321, in slots 1 to 4 of the five-slot array.
		ButHorseItemNo[1] = PubF.ARect(202, 92, 117, 66);
		ButHorseItemNo[2] = PubF.ARect(202, 169, 117, 66);
		ButHorseItemNo[3] = PubF.ARect(202, 245, 117, 66);
		ButHorseItemNo[4] = PubF.ARect(202, 321, 117, 66);
		ButHorseItemUpgrade = PubF.ARect(4, 514, 153, 53);
		ButHorseItemChangeColor = PubF.ARect(167, 514, 153, 53);
		ButHorseItemChange1 = PubF.ARect(56, 85, 154, 100);
		ButHorseItemChange2 = PubF.ARect(222, 85, 154, 100);
		ButHorseItemChangeConfirm = PubF.ARect(90, 450, 144, 53);
		ButTouchHorse = PubF.ARect(470, 240, 110, 110);
	}
}
