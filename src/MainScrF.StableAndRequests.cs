/*
 * Animates the stable horses, stages and advances the training scenes, and starts several server
 * requests once local checks pass. RandomHorseAnimation is a per-slot state machine for up to
 * three stable horses. Each call moves a slot forward by one step, using gAnimatorPlay as the
 * state and gAnimatorActionNo and gAnimatorNextActionNo as the current and queued actions.
 * TrainingStart sets lTrainingProcess, which TrainingRun or the return of action 9 to idle clears
 * again. TrainingStart also chooses cameras, poses and textures, and TrainingRun then counts down
 * lRanchFinishTime while moving lRunHorsePos. The Prepare methods either show a shortage message
 * or RecoverAPF, or set NetProcessF.gNetProcessStart together with a request code in gConnectType.
 */
using Boo.Lang.Runtime;
using UnityEngine;
public partial class MainScrF : MonoBehaviour
{
	/// <summary>
	/// Slots 1 to 3 show horses gSelectHorseNo, gSelectHorseNo+1 and gSelectHorseNo+2. A slot is
	/// skipped when its horse index is past the end of PubF.gHORID, so the last page may animate
	/// fewer slots. The per-slot arrays are indexed from 1, so they need at least four entries.
	/// </summary>
	public virtual void RandomHorseAnimation ()
	{
		// With one or no entry in gHORID, no slot is animated at all.
		if (PubF.gHORID.length > 1) {
			for (int i = 1; i <= 3; i ++) {
				if (gSelectHorseNo + i - 1 < PubF.gHORID.length) {
					// Playback runs at half speed while the slot is in the tired state 3 or
					// playing action 6 or 8, and at normal speed otherwise.
					if (gAnimatorPlay [i] == 3) {
						lStableHorseAnimator [i].speed = 0.5f;
					} else if (gAnimatorActionNo [i] == 6 || gAnimatorActionNo [i] == 8) {
						lStableHorseAnimator [i].speed = 0.5f;
					} else {
						lStableHorseAnimator [i].speed = 1;
					}
					// Only runs when no action is active. If nothing is queued, a horse whose
					// gHORAllowTrain value is 90 or more is sent to parameter 11 and held in state
					// 3. Otherwise parameter 111 is sent to leave StablesLittleTired, and once
					// StablesIdleA plays the slot returns to state 0 so a new action can be
					// picked.
					if (gAnimatorActionNo [i] == 0) {
						if (gAnimatorNextActionNo [i] == 0) {
							if (PubF.ObjVal (PubF.gHORAllowTrain [gSelectHorseNo + i - 1]) >= 90) {
								if (!PubF.CheckAnimationisPlay (lStableHorseAnimator [i], "StablesLittleTired")) {
									lStableHorseAnimator [i].SetInteger ("StableHorse", 11);
								}
								gAnimatorPlay [i] = 3;
							} else if (!PubF.CheckAnimationisPlay (lStableHorseAnimator [i], "StablesIdleA")) {
								if (PubF.CheckAnimationisPlay (lStableHorseAnimator [i], "StablesLittleTired")) {
									lStableHorseAnimator [i].SetInteger ("StableHorse", 111);
								}
							} else {
								gAnimatorPlay [i] = 0;
							}
						} else if (!PubF.CheckAnimationisPlay (lStableHorseAnimator [i], "StablesIdleA")) {
							lStableHorseAnimator [i].speed = 0.3f;
							if (PubF.CheckAnimationisPlay (lStableHorseAnimator [i], "StablesLittleTired")) {
								lStableHorseAnimator [i].SetInteger ("StableHorse", 111);
							}
						} else {
							gAnimatorPlay [i] = 0;
						}
					}
					// State 0 chooses the next action, in this priority: a queued action, then a
					// touch on slot 1, then a rare random action on slots 2 and 3.
					if (gAnimatorPlay [i] == 0) {
						if (gAnimatorNextActionNo [i] > 0) {
							gAnimatorActionNo [i] = gAnimatorNextActionNo [i];
							gAnimatorNextActionNo [i] = 0;
						} else if (gAnimatorTounch && i == 1) {
							gAnimatorTounch = false;
							gAnimatorActionNo [i] = (int)(PubF.Int (PubF.Rnd () * 3) + 3);
							Debug.Log ("Touch Move");
						} else if (gAnimatorActionNo [i] == 0 && i != 1 && PubF.Int (PubF.Rnd () * 210) == 8) {
							gAnimatorActionNo [i] = (int)(PubF.Int (PubF.Rnd () * 7) + 2);
						} else {
							gAnimatorActionNo [i] = 0;
						}
						// A non-zero action is written to the StableHorse parameter, and the slot
						// waits in state 1 for that clip.
						if (gAnimatorActionNo [i] > 0) {
							lStableHorseAnimator [i].SetInteger ("StableHorse", gAnimatorActionNo [i]);
							gAnimatorPlay [i] = 1;
						}
					} else if (gAnimatorPlay [i] == 1) {
						if (PubF.CheckAnimationisPlay (lStableHorseAnimator [i], "StablesIdle" + gAnimatorActionNo [i])) {
							lStableHorseAnimator [i].SetInteger ("StableHorse", 0);
							gAnimatorPlay [i] = 2;
						}
					} else if (gAnimatorPlay [i] == 2) {
						if (PubF.CheckAnimationisPlay (lStableHorseAnimator [i], "StablesIdleA")) {
							if (gAnimatorActionNo [i] == 9) {
								lTrainingProcess = false;
							}
							gAnimatorPlay [i] = 0;
							gAnimatorActionNo [i] = 0;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Modes 1 to 3 prepare the running-lane models, and mode 3 always uses three horses. Modes 4,
	/// 5 and 6 only set a finish time and then switch to their own scene object. Every mode from 1
	/// to 6 then turns off the stable and ranch cameras and textures a model with horse lHORNo.
	/// </summary>
	public virtual void TrainingStart (int lHORNo, int lTrnNo)
	{
		lTrainingProcess = true;
		if (gTrainingNew_Train == 1) {
			Training_SetCamera ();
			lRunHorsePos = new Vector3 (680, 0, -25);
			lRanchFinishTime = 10000;
			if (gTrainingNew_SingleDouble == 1) {
				// The rotation is reset to identity before 90 is added to the yaw, so the horse
				// faces the same way however it was turned before. The jockey gets the same
				// treatment.
				lRunHorse [0].transform.rotation = Quaternion.identity;
				Vector3 lHorseAngles = lRunHorse [0].transform.eulerAngles;
				lHorseAngles.y = lHorseAngles.y + 90;
				lRunHorse [0].transform.eulerAngles = lHorseAngles;
				lRunJockey [0].transform.rotation = Quaternion.identity;
				Vector3 lJockeyAngles = lRunJockey [0].transform.eulerAngles;
				lJockeyAngles.y = lJockeyAngles.y + 90;
				lRunJockey [0].transform.eulerAngles = lJockeyAngles;
				// The NormalHard setting changes only the jockey clip. A value of 1 uses
				// "RidAddSp03", and any other value uses "RidAddSp03LFGA".
				if (gTrainingNew_NormalHard == 1) {
					lRunHorseAnimator [0].CrossFade ("RaceHSAddSp03", 0, 0);
					lRunJockeyAnimator [0].CrossFade ("RidAddSp03", 0, 0);
				} else {
					lRunHorseAnimator [0].CrossFade ("RaceHSAddSp03", 0, 0);
					lRunJockeyAnimator [0].CrossFade ("RidAddSp03LFGA", 0, 0);
				}
				// Horse and jockey get the same speed so that their clips stay in step. Single
				// mode draws the offset from Rnd()*5.
				float lSpeed = 1.1f + PubF.Int (PubF.Rnd () * 5) / 100;
				lRunHorseAnimator [0].speed = lSpeed;
				lRunJockeyAnimator [0].speed = lSpeed;
			} else {
				// In double mode, each of the two horses draws its own speed from the wider
				// Rnd()*15 range.
				for (int i = 0; i <= 1; i ++) {
					lRunHorse [i].transform.rotation = Quaternion.identity;
					Vector3 lHorseAngles = lRunHorse [i].transform.eulerAngles;
					lHorseAngles.y = lHorseAngles.y + 90;
					lRunHorse [i].transform.eulerAngles = lHorseAngles;
					lRunJockey [i].transform.rotation = Quaternion.identity;
					Vector3 lJockeyAngles = lRunJockey [i].transform.eulerAngles;
					lJockeyAngles.y = lJockeyAngles.y + 90;
					lRunJockey [i].transform.eulerAngles = lJockeyAngles;
					if (gTrainingNew_NormalHard == 1) {
						lRunHorseAnimator [i].CrossFade ("RaceHSAddSp03", 0, 0);
						lRunJockeyAnimator [i].CrossFade ("RidAddSp03", 0, 0);
					} else {
						lRunHorseAnimator [i].CrossFade ("RaceHSAddSp03", 0, 0);
						lRunJockeyAnimator [i].CrossFade ("RidAddSp03LFGA", 0, 0);
					}
					float lSpeed = 1.1f + PubF.Int (PubF.Rnd () * 15) / 100;
					lRunHorseAnimator [i].speed = lSpeed;
					lRunJockeyAnimator [i].speed = lSpeed;
				}
			}
		}
		// Mode 2 repeats mode 1 in a lane at z -69 instead of -25.
		if (gTrainingNew_Train == 2) {
			Training_SetCamera ();
			lRunHorsePos = new Vector3 (680, 0, -69);
			lRanchFinishTime = 10000;
			if (gTrainingNew_SingleDouble == 1) {
				lRunHorse [0].transform.rotation = Quaternion.identity;
				Vector3 lHorseAngles = lRunHorse [0].transform.eulerAngles;
				lHorseAngles.y = lHorseAngles.y + 90;
				lRunHorse [0].transform.eulerAngles = lHorseAngles;
				lRunJockey [0].transform.rotation = Quaternion.identity;
				Vector3 lJockeyAngles = lRunJockey [0].transform.eulerAngles;
				lJockeyAngles.y = lJockeyAngles.y + 90;
				lRunJockey [0].transform.eulerAngles = lJockeyAngles;
				if (gTrainingNew_NormalHard == 1) {
					lRunHorseAnimator [0].CrossFade ("RaceHSAddSp03", 0, 0);
					lRunJockeyAnimator [0].CrossFade ("RidAddSp03", 0, 0);
				} else {
					lRunHorseAnimator [0].CrossFade ("RaceHSAddSp03", 0, 0);
					lRunJockeyAnimator [0].CrossFade ("RidAddSp03LFGA", 0, 0);
				}
				float lSpeed = 1.1f + PubF.Int (PubF.Rnd () * 5) / 100;
				lRunHorseAnimator [0].speed = lSpeed;
				lRunJockeyAnimator [0].speed = lSpeed;
			} else {
				for (int i = 0; i <= 1; i ++) {
					lRunHorse [i].transform.rotation = Quaternion.identity;
					Vector3 lHorseAngles = lRunHorse [i].transform.eulerAngles;
					lHorseAngles.y = lHorseAngles.y + 90;
					lRunHorse [i].transform.eulerAngles = lHorseAngles;
					lRunJockey [i].transform.rotation = Quaternion.identity;
					Vector3 lJockeyAngles = lRunJockey [i].transform.eulerAngles;
					lJockeyAngles.y = lJockeyAngles.y + 90;
					lRunJockey [i].transform.eulerAngles = lJockeyAngles;
					if (gTrainingNew_NormalHard == 1) {
						lRunHorseAnimator [i].CrossFade ("RaceHSAddSp03", 0, 0);
						lRunJockeyAnimator [i].CrossFade ("RidAddSp03", 0, 0);
					} else {
						lRunHorseAnimator [i].CrossFade ("RaceHSAddSp03", 0, 0);
						lRunJockeyAnimator [i].CrossFade ("RidAddSp03LFGA", 0, 0);
					}
					float lSpeed = 1.1f + PubF.Int (PubF.Rnd () * 15) / 100;
					lRunHorseAnimator [i].speed = lSpeed;
					lRunJockeyAnimator [i].speed = lSpeed;
				}
			}
		}
		// lRunHorseDiff starts at 0 here. TrainingRun grows it, and Training_SetCamera uses it to
		// let horses 1 and 2 fall behind horse 0.
		if (gTrainingNew_Train == 3) {
			Training_SetCamera ();
			lRunHorsePos = new Vector3 (680, 0, -22);
			lRunHorseDiff = 0;
			lRanchFinishTime = 10000;
			for (int i = 0; i <= 2; i ++) {
				lRunHorse [i].transform.rotation = Quaternion.identity;
				Vector3 lHorseAngles = lRunHorse [i].transform.eulerAngles;
				lHorseAngles.y = lHorseAngles.y + 90;
				lRunHorse [i].transform.eulerAngles = lHorseAngles;
				lRunJockey [i].transform.rotation = Quaternion.identity;
				Vector3 lJockeyAngles = lRunJockey [i].transform.eulerAngles;
				lJockeyAngles.y = lJockeyAngles.y + 90;
				lRunJockey [i].transform.eulerAngles = lJockeyAngles;
				lRunHorseAnimator [i].CrossFade ("RaceHSAddSp03", 0, 0);
				lRunJockeyAnimator [i].CrossFade ("RidAddSp03", 0, 0);
				float lSpeed = 1.1f + PubF.Int (PubF.Rnd () * 5) / 100;
				lRunHorseAnimator [i].speed = lSpeed;
				lRunJockeyAnimator [i].speed = lSpeed;
			}
		}
		// The uphill course ends after 9000 units of elapsed time, and the walking machine and
		// swimming after 10000.
		if (gTrainingNew_Train == 4) {
			lRanchFinishTime = 9000;
		} else if (gTrainingNew_Train == 5) {
			lRanchFinishTime = 10000;
		} else if (gTrainingNew_Train == 6) {
			lRanchFinishTime = 10000;
		}
		if (gTrainingNew_Train >= 1 && gTrainingNew_Train <= 6) {
			ObjStableCamera.SetActive (false);
			ObjRanchCamera.SetActive (false);
			if (gTrainingNew_Train == 4) {
				ObjClimbUpHill_Prefabs.SetActive (true);
				ObjClimbUpHill_HorseAnimator.CrossFade ("RaceHSAddSp03", 0, 0);
				ObjClimbUpHill_JockeyAnimator.CrossFade ("RidAddSp03", 0, 0);
				ObjClimbUpHill_HorseAnimator.speed = 1.2f;
				ObjClimbUpHill_JockeyAnimator.speed = 1.2f;
			} else if (gTrainingNew_Train == 5) {
				ObjRaceCamera.SetActive (false);
				ObjWalkCamera.SetActive (true);
				ObjSwimCamera.SetActive (false);
				// Turning ObjWalkMachine off and on again makes Unity run its OnDisable and
				// OnEnable callbacks, which restarts the object when it was already active.
				ObjWalkMachine.SetActive (false);
				ObjWalkMachine.SetActive (true);
			} else if (gTrainingNew_Train == 6) {
				ObjRaceCamera.SetActive (false);
				ObjWalkCamera.SetActive (false);
				ObjSwimCamera.SetActive (true);
			} else {
				ObjRaceCamera.SetActive (true);
				ObjWalkCamera.SetActive (false);
				ObjSwimCamera.SetActive (false);
			}
			// Modes 4 and 5 and the running modes build a composite texture with
			// PubF.Prepare_HorseTexture and store it in TexTrainHorse[0]. Mode 6 uses the stored
			// gHORTexture directly. Every mode puts the hair texture chosen by gHORHair on
			// material slot 1.
			if (gTrainingNew_Train == 4) {
				TexTrainHorse [0] = PubF.Prepare_HorseTexture (0, 0, 0, 0, 0, 0, true, 0, 1, RuntimeServices.UnboxInt32 (PubF.gHORMarkColor1 [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORMarkColor2 [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORPattern [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORPatternColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORLineColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHA [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHD [lHORNo]), true, (Texture2D) PubF.gHORTexture [lHORNo], RuntimeServices.UnboxInt32 (PubF.gHORHE [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHF [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHG [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHH [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHI [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHJ [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHK [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHL [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHLColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHC [lHORNo]));
				ObjClimbUpHill_HorseRenderer.GetComponent<Renderer> ().material.mainTexture = TexTrainHorse [0];
				ObjClimbUpHill_HorseRenderer.GetComponent<Renderer> ().materials [1].SetTexture ("_MainTex", PubF.TexIR_HorseHair [RuntimeServices.UnboxInt32 (PubF.gHORHair [lHORNo])]);
			} else if (gTrainingNew_Train == 5) {
				TexTrainHorse [0] = PubF.Prepare_HorseTexture (0, 0, 0, 0, 0, 0, true, 0, 1, RuntimeServices.UnboxInt32 (PubF.gHORMarkColor1 [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORMarkColor2 [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORPattern [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORPatternColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORLineColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHA [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHD [lHORNo]), true, (Texture2D) PubF.gHORTexture [lHORNo], RuntimeServices.UnboxInt32 (PubF.gHORHE [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHF [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHG [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHH [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHI [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHJ [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHK [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHL [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHLColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHC [lHORNo]));
				ObjWalkHorseRenderer.GetComponent<Renderer> ().material.mainTexture = TexTrainHorse [0];
				ObjWalkHorseRenderer.GetComponent<Renderer> ().materials [1].SetTexture ("_MainTex", PubF.TexIR_HorseHair [RuntimeServices.UnboxInt32 (PubF.gHORHair [lHORNo])]);
			} else if (gTrainingNew_Train == 6) {
				ObjSwimHorseRenderer.GetComponent<Renderer> ().material.mainTexture = (Texture) PubF.gHORTexture [lHORNo];
				ObjSwimHorseRenderer.GetComponent<Renderer> ().materials [1].SetTexture ("_MainTex", PubF.TexIR_HorseHair [RuntimeServices.UnboxInt32 (PubF.gHORHair [lHORNo])]);
			} else {
				// In the running modes only lRunHorseRenderer[0] gets the selected horse's look,
				// and the companion horses keep their existing textures.
				TexTrainHorse [0] = PubF.Prepare_HorseTexture (0, 0, 0, 0, 0, 0, true, 0, 1, RuntimeServices.UnboxInt32 (PubF.gHORMarkColor1 [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORMarkColor2 [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORPattern [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORPatternColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORLineColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHA [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHD [lHORNo]), true, (Texture2D) PubF.gHORTexture [lHORNo], RuntimeServices.UnboxInt32 (PubF.gHORHE [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHF [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHG [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHH [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHI [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHJ [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHK [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHL [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHLColor [lHORNo]), RuntimeServices.UnboxInt32 (PubF.gHORHC [lHORNo]));
				lRunHorseRenderer [0].GetComponent<Renderer> ().material.mainTexture = TexTrainHorse [0];
				lRunHorseRenderer [0].GetComponent<Renderer> ().materials [1].SetTexture ("_MainTex", PubF.TexIR_HorseHair [RuntimeServices.UnboxInt32 (PubF.gHORHair [lHORNo])]);
			}
		}
	}
	/// <summary>
	/// Each call subtracts PubF.gTimeElapsed from the finish time and moves x forward by 320 per
	/// 15000 elapsed units. Going from 680 to 1000 takes 15000 units, so the 10000 or 9000
	/// countdown ends the session first. For example, after 10000 units x is about 893.3.
	/// </summary>
	public virtual void TrainingRun (int x, int lTrnNo)
	{
		if (gTrainingNew_Train >= 1 && gTrainingNew_Train <= 6) {
			lRanchFinishTime -= PubF.gTimeElapsed;
			lRunHorsePos.x = lRunHorsePos.x + 320 * PubF.gTimeElapsed / 15000;
			// Ending the session resets x to 680 for the next run, clears lTrainingProcess, and
			// turns all training cameras off and the stable camera on.
			if (lRunHorsePos.x > 1000 || lRanchFinishTime <= 0) {
				lRunHorsePos.x = 680;
				lTrainingProcess = false;
				ObjStableCamera.SetActive (true);
				ObjRaceCamera.SetActive (false);
				ObjRanchCamera.SetActive (false);
				ObjWalkCamera.SetActive (false);
				ObjSwimCamera.SetActive (false);
				ObjClimbUpHill_Prefabs.SetActive (false);
			}
			// In mode 3, lRunHorseDiff grows by 3 per 10000 elapsed units. At the 10000-unit
			// finish it is 3, so horse 1 trails by 3 and horse 2 by 3.6.
			if (gTrainingNew_Train == 3) {
				lRunHorseDiff += 3 * PubF.gTimeElapsed / 10000;
			}
		}
	}
	/// <summary>
	/// Only modes 1 to 3 are handled. Every run model is first parked at y -1000 so unused horses
	/// are out of view. The active horses are then placed relative to lRunHorsePos, with shadows at
	/// y 0.01 just above the ground.
	/// </summary>
	public virtual void Training_SetCamera ()
	{
		if (gTrainingNew_Train >= 1 && gTrainingNew_Train <= 3) {
			lRunHorseCamPos = new Vector3 (850, 40, 17.94188f);
			lRunHorseCamRot = new Vector3 (12.50076f, 203.9993f, 2.186264e-07f);
			for (int i = 0; i < lRunHorse.Length; i ++) {
				lRunHorse [i].transform.position = new Vector3 (0, -1000, 0);
				lRunJockey [i].transform.position = new Vector3 (0, -1000, 0);
				lRunShadow [i].transform.position = new Vector3 (0, -1000, 0);
				// Each shadow copies its horse's rotation so that it lines up with the body.
				lRunShadow [i].transform.rotation = lRunHorse [i].transform.rotation;
			}
			lRunHorse [0].transform.position = lRunHorsePos;
			lRunJockey [0].transform.position = lRunHorsePos;
			lRunShadow [0].transform.position = new Vector3 (lRunHorsePos.x, 0.01f, lRunHorsePos.z);
			if (gTrainingNew_Train == 1) {
				// In double mode, the second horse runs 0.6 behind horse 0 and 1.5 further along
				// z.
				if (gTrainingNew_SingleDouble == 2) {
					lRunHorse [1].transform.position = new Vector3 (lRunHorsePos.x - 0.6f, lRunHorsePos.y, lRunHorsePos.z + 1.5f);
					lRunJockey [1].transform.position = new Vector3 (lRunHorsePos.x - 0.6f, lRunHorsePos.y, lRunHorsePos.z + 1.5f);
					lRunShadow [1].transform.position = new Vector3 (lRunHorsePos.x - 0.6f, 0.01f, lRunHorsePos.z + 1.5f);
				}
			} else if (gTrainingNew_Train == 2) {
				if (gTrainingNew_SingleDouble == 2) {
					lRunHorse [1].transform.position = new Vector3 (lRunHorsePos.x - 0.6f, lRunHorsePos.y, lRunHorsePos.z + 1.5f);
					lRunJockey [1].transform.position = new Vector3 (lRunHorsePos.x - 0.6f, lRunHorsePos.y, lRunHorsePos.z + 1.5f);
					lRunShadow [1].transform.position = new Vector3 (lRunHorsePos.x - 0.6f, 0.01f, lRunHorsePos.z + 1.5f);
				}
			} else if (gTrainingNew_Train == 3) {
				// Mode 3 always places horses 1 and 2, so lRunHorse needs at least three entries.
				// Horse 2 trails horse 1 by a further 0.6 and sits 2.8 along z.
				lRunHorse [1].transform.position = new Vector3 (lRunHorsePos.x - lRunHorseDiff, lRunHorsePos.y, lRunHorsePos.z + 1.5f);
				lRunJockey [1].transform.position = new Vector3 (lRunHorsePos.x - lRunHorseDiff, lRunHorsePos.y, lRunHorsePos.z + 1.5f);
				lRunShadow [1].transform.position = new Vector3 (lRunHorsePos.x - lRunHorseDiff, 0.01f, lRunHorsePos.z + 1.5f);
				lRunHorse [2].transform.position = new Vector3 (lRunHorsePos.x - lRunHorseDiff - 0.6f, lRunHorsePos.y, lRunHorsePos.z + 2.8f);
				lRunJockey [2].transform.position = new Vector3 (lRunHorsePos.x - lRunHorseDiff - 0.6f, lRunHorsePos.y, lRunHorsePos.z + 2.8f);
				lRunShadow [2].transform.position = new Vector3 (lRunHorsePos.x - lRunHorseDiff - 0.6f, 0.01f, lRunHorsePos.z + 2.8f);
			}
			// The camera position comes from PubF.MovePointBetweenVector with the fixed camera
			// point, horse 0 and 20. The camera then looks at horse 0 with a narrow field of view
			// of 20.
			Vector3 mCamPos = PubF.MovePointBetweenVector (lRunHorseCamPos, lRunHorse [0].transform.position, 20);
			ObjRaceCamera.GetComponent<Camera> ().transform.position = mCamPos;
			ObjRaceCamera.GetComponent<Camera> ().transform.LookAt (lRunHorse [0].transform.position);
			ObjRaceCamera.GetComponent<Camera> ().fieldOfView = 20;
			// LookAt can tilt the camera sideways, so the z angle is set to 0 to keep the horizon
			// level.
			Vector3 lCamAngles = ObjRaceCamera.GetComponent<Camera> ().transform.eulerAngles;
			lCamAngles.z = 0;
			ObjRaceCamera.GetComponent<Camera> ().transform.eulerAngles = lCamAngles;
		}
	}
	/// <summary>
	/// Credits are checked before coins, so at most one shortage message is shown. Request I01 is
	/// flagged only when both amounts cover lChangeItemCredits and lChangeItemCoin.
	/// </summary>
	public virtual void PrepareItemUpgrade ()
	{
		bool mReturn = true;
		if (PubF.gCredits < lChangeItemCredits) {
			MsgBoxF.Start_MsgBox (TxtF.getMsg ("User_NoCredits", PubF.CStr (PubF.gCredits)), 1);
			mReturn = false;
		} else if (PubF.gCoin < lChangeItemCoin) {
			MsgBoxF.Start_MsgBox (TxtF.getMsg ("User_NoCoin", PubF.CStr (PubF.gCoin)), 1);
			mReturn = false;
		}
		if (mReturn == true) {
			NetProcessF.gNetProcessStart = true;
			NetProcessF.gConnectType = "I01";
		}
	}
	/// <summary>
	/// gChangeColorConfirm is cleared before I02 is flagged, and only when credits cover
	/// PubF.gItemChangeColorCredits.
	/// </summary>
	public virtual void PrepareChangeColor ()
	{
		bool mReturn = true;
		if (PubF.gCredits < PubF.gItemChangeColorCredits) {
			MsgBoxF.Start_MsgBox (TxtF.getMsg ("User_NoCredits", PubF.CStr (PubF.gCredits)), 1);
			mReturn = false;
		}
		if (mReturn == true) {
			gChangeColorConfirm = false;
			NetProcessF.gNetProcessStart = true;
			NetProcessF.gConnectType = "I02";
		}
	}
	/// <summary>
	/// A shortage of action points opens RecoverAPF instead of a message box. U11 is flagged only
	/// when the current points reach PubF.gNextMonthActionPoint.
	/// </summary>
	public virtual void PrepareNextMonth ()
	{
		bool mReturn = true;
		if (PubF.getCurActionPoint () < PubF.gNextMonthActionPoint) {
			mReturn = false;
			RecoverAPF.Start_RecoverAP ();
		}
		if (mReturn == true) {
			NetProcessF.gNetProcessStart = true;
			NetProcessF.gConnectType = "U11";
		}
	}
	/// <summary>
	/// U12 is flagged only when coins cover PubF.gSendPublicMsgCoin, and otherwise the coin
	/// shortage message is shown.
	/// </summary>
	public virtual void PrepareSendPublicMsg ()
	{
		bool mReturn = true;
		if (PubF.gCoin < PubF.gSendPublicMsgCoin) {
			mReturn = false;
			MsgBoxF.Start_MsgBox (TxtF.getMsg ("User_NoCoin", PubF.CStr (PubF.gCoin)), 1);
		}
		if (mReturn == true) {
			NetProcessF.gNetProcessStart = true;
			NetProcessF.gConnectType = "U12";
		}
	}
	/// <summary>
	/// The entry fee and action points of the world race (entry 1) are checked before W02 registers
	/// the selected horse.
	/// </summary>
	public virtual void PrepareRegisterWorldRace ()
	{
		bool mReturn = true;
		// A credit shortage shows its message and skips the action point check, so RecoverAPF
		// opens only when the credits are enough.
		if (PubF.gCredits < PubF.ObjVal (RaceF.gRAW_RegisterCredits [1])) {
			MsgBoxF.Start_MsgBox (TxtF.getMsg ("User_NoCredits", PubF.CStr (PubF.gCredits)), 1);
			mReturn = false;
		} else if (PubF.getCurActionPoint () < PubF.ObjVal (RaceF.gRAW_ActionPoint [1])) {
			mReturn = false;
			RecoverAPF.Start_RecoverAP ();
		}
		if (mReturn == true) {
			NetProcessF.gNetProcessStart = true;
			NetProcessF.gConnectType = "W02";
		}
	}
	/// <summary>
	/// When the selected horse matches the one from the last world race, this goes straight to
	/// screen 16 without a request. Otherwise W01 is flagged.
	/// </summary>
	public virtual void PrepareWorldRace ()
	{
		if (gOldWorldRace_SelectHorseNo == gSelectHorseNo) {
			gMainScreen = 16;
		} else {
			NetProcessF.gNetProcessStart = true;
			NetProcessF.gConnectType = "W01";
		}
	}
}
