/*
 * Keeps a list of horses as many parallel arrays, one per attribute, where one index across all of
 * them stands for one horse. PushHorseInfo appends a default slot to every array so a new horse
 * can be filled in at the last index. DeleteHorseInfo removes one index from every array and then
 * pulls the selected-horse index back into range. The data arrays live on PubF while the per-horse
 * button rectangles and flags live on MainScrF, and both groups must grow and shrink together. Any
 * array added for horses has to be added to both methods, or indexes drift apart.
 */
using UnityEngine;

public partial class MainScrF : MonoBehaviour
{
  /// <summary>
  /// Appends one empty horse to the end of every per-horse array. Push adds at the end, so after
  /// the call the new horse sits at index gHORID.length - 1 (with 4 horses, the new one is index
  /// 4), and the caller fills its fields there. Defaults follow each array's kind: 0 for numbers,
  /// an empty string for text, 0f for the ratio arrays, false for flags. Nothing else is set, so
  /// call it once per horse and write real values afterward.
  /// </summary>
  public static void  PushHorseInfo ()
  {
    // The order of pushes does not matter. What matters is that every array gets exactly one push,
    // so all lengths stay equal.
    PubF.gHORSortID.Push(0);
    PubF.gHORID.Push(0);
    PubF.gHORNo.Push(0);
    // Text fields start as empty strings rather than null.
    PubF.gHORName.Push("");
    PubF.gHORRegisterRaceCount.Push(0);
    PubF.gHORRegisterGroup.Push(0);
    PubF.gHORRegisterRaceNo.Push(0);
    PubF.gHORRegisterJOC_ID.Push(0);
    PubF.gHORLastRaceCount.Push(0);
    PubF.gHORLastRaceNo.Push(0);
    PubF.gHORPoint.Push(0);
    PubF.gHORAge.Push(0);
    PubF.gHORAgeCount.Push(0);
    PubF.gHORNoofRace.Push(0);
    PubF.gHORSex.Push("");
    PubF.gHORPeriod.Push("");
    PubF.gHORWeight.Push(0);
    PubF.gHORBWeight1.Push(0);
    PubF.gHORBWeight2.Push(0);
    PubF.gHORBornFlag.Push(0);
    PubF.gHORMaxSpeed.Push(0);
    PubF.gHORBMaxSpeed.Push(0);
    PubF.gHORMinSpeed.Push(0);
    PubF.gHORBMinSpeed.Push(0);
    PubF.gHORTopSpeed.Push("");
    PubF.gHORAllowTrain.Push(0);
    PubF.gHORBAllowTrain.Push(0);
    PubF.gHORDistance.Push(0);
    PubF.gHORMinDistance.Push(0);
    PubF.gHORMaxDistance.Push(0);
    PubF.gHORRunningMethod.Push("");
    PubF.gHORBRunningMethod.Push("");
    PubF.gHORRMPos.Push(0);
    PubF.gHORGoodRM.Push("");
    PubF.gHORSpeedPer.Push(0);
    PubF.gHORPower.Push(0);
    PubF.gHORGreen.Push(0);
    PubF.gHORDirt.Push(0);
    PubF.gHORRain.Push(0);
    PubF.gHORStarting.Push(0);
    PubF.gHORControl.Push(0);
    PubF.gHORTurnRound.Push(0);
    PubF.gHORHeart.Push(0);
    PubF.gHORClockwise.Push(0);
    PubF.gHORCounterClock.Push(0);
    PubF.gHOROblique.Push(0);
    PubF.gHORFit.Push(0);
    PubF.gHORFitNo.Push(0);
    PubF.gHORMaxSpeedPer.Push(0);
    PubF.gHORMaxPower.Push(0);
    PubF.gHORMaxGreen.Push(0);
    PubF.gHORMaxDirt.Push(0);
    PubF.gHORMaxRain.Push(0);
    PubF.gHORMaxStarting.Push(0);
    PubF.gHORMaxControl.Push(0);
    PubF.gHORMaxTurnRound.Push(0);
    PubF.gHORMaxHeart.Push(0);
    PubF.gHORMaxClockwise.Push(0);
    PubF.gHORMaxCounterClock.Push(0);
    PubF.gHORMaxOblique.Push(0);
    PubF.gHORSpeedPerFlag.Push(0);
    PubF.gHORPowerFlag.Push(0);
    PubF.gHORGreenFlag.Push(0);
    PubF.gHORDirtFlag.Push(0);
    PubF.gHORRainFlag.Push(0);
    PubF.gHORStartingFlag.Push(0);
    PubF.gHORControlFlag.Push(0);
    PubF.gHORTurnRoundFlag.Push(0);
    PubF.gHORHeartFlag.Push(0);
    PubF.gHORClockwiseFlag.Push(0);
    PubF.gHORCounterClockFlag.Push(0);
    PubF.gHORObliqueFlag.Push(0);
    PubF.gHORHR.Push(0);
    PubF.gHORHair.Push(0);
    PubF.gHORHA.Push(0);
    PubF.gHORHB.Push(0);
    PubF.gHORHC.Push(0);
    PubF.gHORHD.Push(0);
    PubF.gHORHE.Push(0);
    PubF.gHORHF.Push(0);
    PubF.gHORHG.Push(0);
    PubF.gHORHH.Push(0);
    PubF.gHORHI.Push(0);
    PubF.gHORHJ.Push(0);
    PubF.gHORHK.Push(0);
    PubF.gHORHL.Push(0);
    PubF.gHORHLColor.Push(0);
    PubF.gHORItemALevel.Push(0);
    PubF.gHORItemBLevel.Push(0);
    PubF.gHORItemCLevel.Push(0);
    PubF.gHORItemDLevel.Push(0);
    PubF.gHORBodyMark.Push("");
    PubF.gHORMarkColor1.Push(0);
    PubF.gHORMarkColor2.Push(0);
    PubF.gHORPattern.Push(0);
    PubF.gHORPatternColor.Push(0);
    PubF.gHORLineColor.Push(0);
    PubF.gHORTrain1.Push(0);
    PubF.gHORNoofTrain1.Push(0);
    PubF.gHORNoofTrain2.Push(0);
    PubF.gHORSpecialTrain1.Push(0);
    PubF.gHORTrainRaceCount.Push(0);
    PubF.gHORTrainRaceNo.Push(0);
    PubF.gHORTrainTime1.Push(0);
    PubF.gHORTrainTime2.Push(0);
    PubF.gHORTrainMonth.Push(0);
    PubF.gHOREatMonth.Push(0);
    PubF.gHORRegisterMonth.Push(0);
    PubF.gHORComment.Push("");
    PubF.gHORGrade.Push(0);
    PubF.gHORGradePer.Push(0);
    PubF.gHORCurRaceCount.Push(0);
    PubF.gHORCurRecord.Push("");
    PubF.gHORCurPoint.Push(0);
    PubF.gHORINT.Push(0);
    PubF.gHORG1.Push(0);
    PubF.gHORG2.Push(0);
    PubF.gHORG3.Push(0);
    PubF.gHORFirst.Push(0);
    PubF.gHORSecond.Push(0);
    PubF.gHORThird.Push(0);
    PubF.gHORFourth.Push(0);
    PubF.gHORLost.Push(0);
    PubF.gHORCupINT.Push(0);
    PubF.gHORCupG1.Push(0);
    PubF.gHORCupG2.Push(0);
    PubF.gHORCupG3.Push(0);
    PubF.gHORWinAmount.Push(0);
    PubF.gHORResultList.Push("");
    PubF.gHORCupList.Push("");
    PubF.gHORCupList2.Push("");
    PubF.gHORCupList3.Push("");
    PubF.gHORCupList4.Push("");
    PubF.gHORSpecialList.Push("");
    PubF.gHORSpecialList2.Push("");
    PubF.gHORSpecialList3.Push("");
    PubF.gHORSpecialList4.Push("");
    PubF.gHORKingHorseList.Push("");
    PubF.gHORTopHorse.Push(0);
    PubF.gHORRunDebry.Push(0);
    PubF.gHORUseFood1.Push(0);
    PubF.gHORUseItem1.Push(0);
    PubF.gHORUseItem2.Push(0);
    PubF.gHORUseItem3.Push(0);
    PubF.gHORUseItem4.Push(0);
    PubF.gHORJockeyTime.Push("");
    PubF.gHORBornDate.Push("");
    PubF.gHORBorn.Push(0);
    PubF.gHORBreedPoint.Push(0);
    PubF.gHORHHCNo.Push(0);
    PubF.gHORCoinChamp_Count.Push(0);
    PubF.gHORSkill.Push("");
    PubF.gHORTransferHorse.Push(0);
    PubF.gHORStatus.Push(0);
    PubF.gHORFather.Push("");
    PubF.gHORMother.Push("");
    // These seven ratio slots take 0f, a float zero, where the arrays above take an int 0, so each
    // starts as a float value.
    PubF.gHORSpeedRatio.Push(0f);
    PubF.gHORPowerRatio.Push(0f);
    PubF.gHORSortSPRatio.Push(0f);
    PubF.gHORStartingRatio.Push(0f);
    PubF.gHORTurnRoundRatio.Push(0f);
    PubF.gHORControlRatio.Push(0f);
    PubF.gHORSortSTCRatio.Push(0f);
    PubF.gHORCondition.Push(0);
    // The texture slot starts with the Type object typeof(Texture2D), not a Texture2D instance.
    PubF.gHORTexture.Push(typeof(Texture2D));

    // Per-horse UI state kept on MainScrF itself. The four button rectangles start at the origin
    // with zero width and height, and a zero-size Rect contains no point, so a new horse has no
    // clickable area until layout code assigns real rectangles.
    ButHorseItem1.Push(new Rect(0, 0, 0, 0));
    ButHorseItem2.Push(new Rect(0, 0, 0, 0));
    ButHorseItem3.Push(new Rect(0, 0, 0, 0));
    ButHorseItem4.Push(new Rect(0, 0, 0, 0));
    // The tip number starts at 0 and the five flags start false, so a new horse shows no toggled
    // state.
    lTrainingTipNo.Push(0);
    lMDHorseListicon.Push(false);
    lMDHorseItem1.Push(false);
    lMDHorseItem2.Push(false);
    lMDHorseItem3.Push(false);
    lMDHorseItem4.Push(false);

    // These two training-time arrays sit after the UI arrays but belong with the PubF data. They
    // still need their push here so their length matches gHORID.
    PubF.gHORTrainNewTime1.Push(0);
    PubF.gHORTrainNewTime2.Push(0);
  }
  /// <summary>
  /// Removes the horse at lArrNo from every per-horse array, so every later horse shifts down by
  /// one index. The method does no range check of its own, so lArrNo must be valid for every array.
  /// Example: with horses at 0 to 4, DeleteHorseInfo(1) leaves four horses, and the one formerly at
  /// 2 is now at 1.
  /// </summary>
  public static void  DeleteHorseInfo (int lArrNo)
  {
    // Each RemoveAt here mirrors a Push in PushHorseInfo. An array left out would keep an extra
    // element, and its indexes would no longer line up with gHORID.
    PubF.gHORSortID.RemoveAt(lArrNo);
    PubF.gHORID.RemoveAt(lArrNo);
    PubF.gHORNo.RemoveAt(lArrNo);
    PubF.gHORName.RemoveAt(lArrNo);
    PubF.gHORRegisterRaceCount.RemoveAt(lArrNo);
    PubF.gHORRegisterGroup.RemoveAt(lArrNo);
    PubF.gHORRegisterRaceNo.RemoveAt(lArrNo);
    PubF.gHORRegisterJOC_ID.RemoveAt(lArrNo);
    PubF.gHORLastRaceCount.RemoveAt(lArrNo);
    PubF.gHORLastRaceNo.RemoveAt(lArrNo);
    PubF.gHORPoint.RemoveAt(lArrNo);
    PubF.gHORAge.RemoveAt(lArrNo);
    PubF.gHORAgeCount.RemoveAt(lArrNo);
    PubF.gHORNoofRace.RemoveAt(lArrNo);
    PubF.gHORSex.RemoveAt(lArrNo);
    PubF.gHORPeriod.RemoveAt(lArrNo);
    PubF.gHORWeight.RemoveAt(lArrNo);
    PubF.gHORBWeight1.RemoveAt(lArrNo);
    PubF.gHORBWeight2.RemoveAt(lArrNo);
    PubF.gHORBornFlag.RemoveAt(lArrNo);
    PubF.gHORMaxSpeed.RemoveAt(lArrNo);
    PubF.gHORBMaxSpeed.RemoveAt(lArrNo);
    PubF.gHORMinSpeed.RemoveAt(lArrNo);
    PubF.gHORBMinSpeed.RemoveAt(lArrNo);
    PubF.gHORTopSpeed.RemoveAt(lArrNo);
    PubF.gHORAllowTrain.RemoveAt(lArrNo);
    PubF.gHORBAllowTrain.RemoveAt(lArrNo);
    PubF.gHORDistance.RemoveAt(lArrNo);
    PubF.gHORMinDistance.RemoveAt(lArrNo);
    PubF.gHORMaxDistance.RemoveAt(lArrNo);
    PubF.gHORRunningMethod.RemoveAt(lArrNo);
    PubF.gHORBRunningMethod.RemoveAt(lArrNo);
    PubF.gHORRMPos.RemoveAt(lArrNo);
    PubF.gHORGoodRM.RemoveAt(lArrNo);
    PubF.gHORSpeedPer.RemoveAt(lArrNo);
    PubF.gHORPower.RemoveAt(lArrNo);
    PubF.gHORGreen.RemoveAt(lArrNo);
    PubF.gHORDirt.RemoveAt(lArrNo);
    PubF.gHORRain.RemoveAt(lArrNo);
    PubF.gHORStarting.RemoveAt(lArrNo);
    PubF.gHORControl.RemoveAt(lArrNo);
    PubF.gHORTurnRound.RemoveAt(lArrNo);
    PubF.gHORHeart.RemoveAt(lArrNo);
    PubF.gHORClockwise.RemoveAt(lArrNo);
    PubF.gHORCounterClock.RemoveAt(lArrNo);
    PubF.gHOROblique.RemoveAt(lArrNo);
    PubF.gHORFit.RemoveAt(lArrNo);
    PubF.gHORFitNo.RemoveAt(lArrNo);
    PubF.gHORMaxSpeedPer.RemoveAt(lArrNo);
    PubF.gHORMaxPower.RemoveAt(lArrNo);
    PubF.gHORMaxGreen.RemoveAt(lArrNo);
    PubF.gHORMaxDirt.RemoveAt(lArrNo);
    PubF.gHORMaxRain.RemoveAt(lArrNo);
    PubF.gHORMaxStarting.RemoveAt(lArrNo);
    PubF.gHORMaxControl.RemoveAt(lArrNo);
    PubF.gHORMaxTurnRound.RemoveAt(lArrNo);
    PubF.gHORMaxHeart.RemoveAt(lArrNo);
    PubF.gHORMaxClockwise.RemoveAt(lArrNo);
    PubF.gHORMaxCounterClock.RemoveAt(lArrNo);
    PubF.gHORMaxOblique.RemoveAt(lArrNo);
    PubF.gHORSpeedPerFlag.RemoveAt(lArrNo);
    PubF.gHORPowerFlag.RemoveAt(lArrNo);
    PubF.gHORGreenFlag.RemoveAt(lArrNo);
    PubF.gHORDirtFlag.RemoveAt(lArrNo);
    PubF.gHORRainFlag.RemoveAt(lArrNo);
    PubF.gHORStartingFlag.RemoveAt(lArrNo);
    PubF.gHORControlFlag.RemoveAt(lArrNo);
    PubF.gHORTurnRoundFlag.RemoveAt(lArrNo);
    PubF.gHORHeartFlag.RemoveAt(lArrNo);
    PubF.gHORClockwiseFlag.RemoveAt(lArrNo);
    PubF.gHORCounterClockFlag.RemoveAt(lArrNo);
    PubF.gHORObliqueFlag.RemoveAt(lArrNo);
    PubF.gHORHR.RemoveAt(lArrNo);
    PubF.gHORHair.RemoveAt(lArrNo);
    PubF.gHORHA.RemoveAt(lArrNo);
    PubF.gHORHB.RemoveAt(lArrNo);
    PubF.gHORHC.RemoveAt(lArrNo);
    PubF.gHORHD.RemoveAt(lArrNo);
    PubF.gHORHE.RemoveAt(lArrNo);
    PubF.gHORHF.RemoveAt(lArrNo);
    PubF.gHORHG.RemoveAt(lArrNo);
    PubF.gHORHH.RemoveAt(lArrNo);
    PubF.gHORHI.RemoveAt(lArrNo);
    PubF.gHORHJ.RemoveAt(lArrNo);
    PubF.gHORHK.RemoveAt(lArrNo);
    PubF.gHORHL.RemoveAt(lArrNo);
    PubF.gHORHLColor.RemoveAt(lArrNo);
    PubF.gHORItemALevel.RemoveAt(lArrNo);
    PubF.gHORItemBLevel.RemoveAt(lArrNo);
    PubF.gHORItemCLevel.RemoveAt(lArrNo);
    PubF.gHORItemDLevel.RemoveAt(lArrNo);
    PubF.gHORBodyMark.RemoveAt(lArrNo);
    PubF.gHORMarkColor1.RemoveAt(lArrNo);
    PubF.gHORMarkColor2.RemoveAt(lArrNo);
    PubF.gHORPattern.RemoveAt(lArrNo);
    PubF.gHORPatternColor.RemoveAt(lArrNo);
    PubF.gHORLineColor.RemoveAt(lArrNo);
    PubF.gHORTrain1.RemoveAt(lArrNo);
    PubF.gHORNoofTrain1.RemoveAt(lArrNo);
    PubF.gHORNoofTrain2.RemoveAt(lArrNo);
    PubF.gHORSpecialTrain1.RemoveAt(lArrNo);
    PubF.gHORTrainRaceCount.RemoveAt(lArrNo);
    PubF.gHORTrainRaceNo.RemoveAt(lArrNo);
    PubF.gHORTrainTime1.RemoveAt(lArrNo);
    PubF.gHORTrainTime2.RemoveAt(lArrNo);
    PubF.gHORTrainMonth.RemoveAt(lArrNo);
    PubF.gHOREatMonth.RemoveAt(lArrNo);
    PubF.gHORRegisterMonth.RemoveAt(lArrNo);
    PubF.gHORComment.RemoveAt(lArrNo);
    PubF.gHORGrade.RemoveAt(lArrNo);
    PubF.gHORGradePer.RemoveAt(lArrNo);
    PubF.gHORCurRaceCount.RemoveAt(lArrNo);
    PubF.gHORCurRecord.RemoveAt(lArrNo);
    PubF.gHORCurPoint.RemoveAt(lArrNo);
    PubF.gHORINT.RemoveAt(lArrNo);
    PubF.gHORG1.RemoveAt(lArrNo);
    PubF.gHORG2.RemoveAt(lArrNo);
    PubF.gHORG3.RemoveAt(lArrNo);
    PubF.gHORFirst.RemoveAt(lArrNo);
    PubF.gHORSecond.RemoveAt(lArrNo);
    PubF.gHORThird.RemoveAt(lArrNo);
    PubF.gHORFourth.RemoveAt(lArrNo);
    PubF.gHORLost.RemoveAt(lArrNo);
    PubF.gHORCupINT.RemoveAt(lArrNo);
    PubF.gHORCupG1.RemoveAt(lArrNo);
    PubF.gHORCupG2.RemoveAt(lArrNo);
    PubF.gHORCupG3.RemoveAt(lArrNo);
    PubF.gHORWinAmount.RemoveAt(lArrNo);
    PubF.gHORResultList.RemoveAt(lArrNo);
    PubF.gHORCupList.RemoveAt(lArrNo);
    PubF.gHORCupList2.RemoveAt(lArrNo);
    PubF.gHORCupList3.RemoveAt(lArrNo);
    PubF.gHORCupList4.RemoveAt(lArrNo);
    PubF.gHORSpecialList.RemoveAt(lArrNo);
    PubF.gHORSpecialList2.RemoveAt(lArrNo);
    PubF.gHORSpecialList3.RemoveAt(lArrNo);
    PubF.gHORSpecialList4.RemoveAt(lArrNo);
    PubF.gHORKingHorseList.RemoveAt(lArrNo);
    PubF.gHORTopHorse.RemoveAt(lArrNo);
    PubF.gHORRunDebry.RemoveAt(lArrNo);
    PubF.gHORUseFood1.RemoveAt(lArrNo);
    PubF.gHORUseItem1.RemoveAt(lArrNo);
    PubF.gHORUseItem2.RemoveAt(lArrNo);
    PubF.gHORUseItem3.RemoveAt(lArrNo);
    PubF.gHORUseItem4.RemoveAt(lArrNo);
    PubF.gHORJockeyTime.RemoveAt(lArrNo);
    PubF.gHORBornDate.RemoveAt(lArrNo);
    PubF.gHORBorn.RemoveAt(lArrNo);
    PubF.gHORBreedPoint.RemoveAt(lArrNo);
    PubF.gHORHHCNo.RemoveAt(lArrNo);
    PubF.gHORCoinChamp_Count.RemoveAt(lArrNo);
    PubF.gHORSkill.RemoveAt(lArrNo);
    PubF.gHORTransferHorse.RemoveAt(lArrNo);
    PubF.gHORStatus.RemoveAt(lArrNo);
    PubF.gHORFather.RemoveAt(lArrNo);
    PubF.gHORMother.RemoveAt(lArrNo);
    PubF.gHORSpeedRatio.RemoveAt(lArrNo);
    PubF.gHORPowerRatio.RemoveAt(lArrNo);
    PubF.gHORSortSPRatio.RemoveAt(lArrNo);
    PubF.gHORStartingRatio.RemoveAt(lArrNo);
    PubF.gHORTurnRoundRatio.RemoveAt(lArrNo);
    PubF.gHORControlRatio.RemoveAt(lArrNo);
    PubF.gHORSortSTCRatio.RemoveAt(lArrNo);
    PubF.gHORCondition.RemoveAt(lArrNo);
    PubF.gHORTexture.RemoveAt(lArrNo);

    // The UI arrays are removed at the same index, so button rectangles and flags stay with the
    // horse they were made for.
    ButHorseItem1.RemoveAt(lArrNo);
    ButHorseItem2.RemoveAt(lArrNo);
    ButHorseItem3.RemoveAt(lArrNo);
    ButHorseItem4.RemoveAt(lArrNo);
    lTrainingTipNo.RemoveAt(lArrNo);
    lMDHorseListicon.RemoveAt(lArrNo);
    lMDHorseItem1.RemoveAt(lArrNo);
    lMDHorseItem2.RemoveAt(lArrNo);
    lMDHorseItem3.RemoveAt(lArrNo);
    lMDHorseItem4.RemoveAt(lArrNo);

    // These must be removed here as well, even though they are listed apart from the other PubF
    // arrays.
    PubF.gHORTrainNewTime1.RemoveAt(lArrNo);
    PubF.gHORTrainNewTime2.RemoveAt(lArrNo);

    // The length of gHORID is used as the horse count, which holds only while all arrays have
    // equal length. With no horses left, the selection resets to 0 even though no index 0 exists,
    // so code reading it must check the count first.
    if (PubF.gHORID.length <= 0)
      gSelectHorseNo = 0;
    else if (gSelectHorseNo > PubF.gHORID.length - 1)
      gSelectHorseNo = PubF.gHORID.length - 1;
  }
}
