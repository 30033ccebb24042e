/*
 * Draws a gear-change screen for the horse at gSelectHorseNo and prices the pending change. It
 * first works out each stat with the worn gear's bonuses. It then draws a scrolling left list of
 * twelve gear slots, and a right panel with the choices for the slot in lSelectItem; some slots
 * also get a scrolling colour grid. While drawing, it writes every clickable area into the But*
 * rect fields, so input code that reads them depends on this pass having run. Finally it
 * recomputes the stats from the pending gSelectItem* choices, lists each stat that changes, and
 * sets lChangeItemCredits or lChangeItemCoin, which choose the confirm button.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class MainScrF : MonoBehaviour
{
    /// <summary>
    /// Each call rebuilds everything from scratch: the stat preview, the scroll content heights and
    /// the hit rects. The worn state comes from the PubF.gHOR* arrays at gSelectHorseNo, so
    /// gSelectHorseNo must index a valid horse. The pending state comes from gSelectItemHA through
    /// gSelectItemHL and the three colour selections.
    /// </summary>
    public virtual void Draw_HorseItem()
    {
        // idx is the loop counter for every grid below. posX and posY are reused three ways: as
        // scroll-content offsets in the left list, as absolute screen positions in the right
        // panel's item grids, and as scroll-content offsets again in each colour grid.
        int idx = 0;
        int posX = 0;
        int posY = 0;
        // Load the item bonuses for the gear the horse already wears. This call fills
        // PubF.gItemAdd*, which the AddControl calls below read, so it must come before them. The
        // second getItemValue call reloads them for the pending choice.
        PubF.getItemValue(RuntimeServices.UnboxInt32(PubF.gHORHA[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHB[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHC[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHD[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHE[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHF[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHG[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHH[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHI[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHJ[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHK[gSelectHorseNo]), RuntimeServices.UnboxInt32(PubF.gHORHL[gSelectHorseNo]));
        // Starting values for the "before" column of the preview. The new* values read the same
        // arrays again, so before and after differ only in the item bonuses added on top.
        int oldSpeed = RuntimeServices.UnboxInt32(PubF.gHORSpeedPer[gSelectHorseNo]);
        int oldPower = RuntimeServices.UnboxInt32(PubF.gHORPower[gSelectHorseNo]);
        int oldGreen = RuntimeServices.UnboxInt32(PubF.gHORGreen[gSelectHorseNo]);
        int oldDirt = RuntimeServices.UnboxInt32(PubF.gHORDirt[gSelectHorseNo]);
        int oldRain = RuntimeServices.UnboxInt32(PubF.gHORRain[gSelectHorseNo]);
        int oldStarting = RuntimeServices.UnboxInt32(PubF.gHORStarting[gSelectHorseNo]);
        int oldTurnRound = RuntimeServices.UnboxInt32(PubF.gHORTurnRound[gSelectHorseNo]);
        int oldControl = RuntimeServices.UnboxInt32(PubF.gHORControl[gSelectHorseNo]);
        int oldHeart = RuntimeServices.UnboxInt32(PubF.gHORHeart[gSelectHorseNo]);
        int oldOblique = RuntimeServices.UnboxInt32(PubF.gHOROblique[gSelectHorseNo]);
        int oldClockwise = RuntimeServices.UnboxInt32(PubF.gHORClockwise[gSelectHorseNo]);
        int oldCounterClock = RuntimeServices.UnboxInt32(PubF.gHORCounterClock[gSelectHorseNo]);
        // Each stat gets the bonus from the worn gear, with 0 and the horse's own maximum passed
        // as bounds. The "after" new* values are bounded the same way, so the result rows
        // compare like for like.
        oldSpeed = AddControl(oldSpeed, PubF.gItemAddSpeed, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxSpeedPer[gSelectHorseNo]));
        oldPower = AddControl(oldPower, PubF.gItemAddPower, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxPower[gSelectHorseNo]));
        oldGreen = AddControl(oldGreen, PubF.gItemAddGreen, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxGreen[gSelectHorseNo]));
        oldDirt = AddControl(oldDirt, PubF.gItemAddDirt, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxDirt[gSelectHorseNo]));
        oldRain = AddControl(oldRain, PubF.gItemAddRain, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxRain[gSelectHorseNo]));
        oldStarting = AddControl(oldStarting, PubF.gItemAddStarting, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxStarting[gSelectHorseNo]));
        oldTurnRound = AddControl(oldTurnRound, PubF.gItemAddTurnRound, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxTurnRound[gSelectHorseNo]));
        oldControl = AddControl(oldControl, PubF.gItemAddControl, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxControl[gSelectHorseNo]));
        oldHeart = AddControl(oldHeart, PubF.gItemAddHeart, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxHeart[gSelectHorseNo]));
        oldOblique = AddControl(oldOblique, PubF.gItemAddOblique, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxOblique[gSelectHorseNo]));
        oldClockwise = AddControl(oldClockwise, PubF.gItemAddClockwise, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxClockwise[gSelectHorseNo]));
        oldCounterClock = AddControl(oldCounterClock, PubF.gItemAddCounterClock, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxCounterClock[gSelectHorseNo]));
        // Left panel, 300 wide, holding one row per gear slot. The right panel, the second box,
        // holds the choices for the slot picked here.
        Vector4 box = DrawF.Draw_NewBox(2, 150, 100, 300, 540, false, string.Empty, false);
        // The scroll view sits 20 below the box top and shows an area 300 by 500. Every
        // ButSelectItem rect below adds the same 20, so those two offsets must stay equal or
        // clicks will land on the wrong row.
        gHorseItemScrollDispArea = new Rect(box.x, box.y + 20, 300f, 500f);
        // Scale the GUI for screen size while inside the scroll view. The matrix is reset after
        // EndScrollView so later drawing is not scaled twice.
        GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1f));
        // The content size comes from gHorseItemScrollArea, whose height is only written after the
        // rows are drawn. Each pass therefore scrolls against the height measured on the pass
        // before.
        gHorseItemScrollPos = GUI.BeginScrollView(gHorseItemScrollDispArea, gHorseItemScrollPos, gHorseItemScrollArea, GUIStyle.none, GUIStyle.none);
        // Rows start at content y 0 and are 80 apart. The x offset of 20 indents them inside the
        // 300-wide view.
        posX = 20;
        posY = 0;
        // On screen the rows run in slot order 1, 2, 3, 5, 4, 6, 8, 7, 10, 11, 12, 9.
        // lMDSelectItem, ButSelectItem and the lSelectItem test all use the slot number, not the
        // row position. To move a row, move its whole block and keep its own slot number.
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[1], true, lSelectItem == 1);
        // Entry 0 of each Horse_New* text array is the row title. The right panel names a choice
        // with the entry at that choice's index.
        DrawF.DrawTextScroll(TxtF.Horse_NewHA[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        // The icon shows the pending choice gSelectItemHA, not the worn one, so the row previews
        // the change before it is confirmed.
        DrawF.DrawButtonDown(Texequipment_body[gSelectItemHA], posX, posY, lMDSelectItem[1], true);
        if (lSelectItem == 1)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        // Converts the row's scroll-content position back to screen space before PubF.ARect
        // applies screen scaling: box origin, plus the 20 offset, plus posY, minus the scroll
        // amount. Example: the third row (posY 160) with the list scrolled by 100 lands at box.y +
        // 80.
        ButSelectItem[1] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[2], true, lSelectItem == 2);
        DrawF.DrawTextScroll(TxtF.Horse_NewHB[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        // This row draws a fixed background and TexTempRope, with no per-choice icon and no x
        // mark, so its look never depends on gSelectItemHB.
        DrawF.DrawButtonDown(Texequipment_rope_bg, posX, posY, lMDSelectItem[2], true);
        DrawF.DrawButtonDown(TexTempRope, posX, posY, lMDSelectItem[2], true);
        if (lSelectItem == 2)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[2] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[3], true, lSelectItem == 3);
        DrawF.DrawTextScroll(TxtF.Horse_NewHC[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        // The row first draws the texture for the pending index. When that index is above 0, base
        // head texture 0 and the two layer textures are drawn over it. Only choice 0 keeps the
        // single texture, with a red x added.
        DrawF.DrawButtonDown(Texequipment_head[gSelectItemHC], posX, posY, lMDSelectItem[3], true);
        if (gSelectItemHC > 0)
        {
            DrawF.DrawButtonDown(Texequipment_head[0], posX, posY, lMDSelectItem[3], true);
            DrawF.DrawButtonDown(TexTempHead1[gSelectItemHC], posX, posY, lMDSelectItem[3], true);
            DrawF.DrawButtonDown(TexTempHead2[gSelectItemHC], posX, posY, lMDSelectItem[3], true);
        }
        else
        {
            PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red, true);
        }
        if (lSelectItem == 3)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[3] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        // This block is slot 5 even though it is the fourth row; slot 4 follows it.
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[5], true, lSelectItem == 5);
        DrawF.DrawTextScroll(TxtF.Horse_NewHE[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        // The eye row always starts from base texture 0 and then overlays the tinted choice
        // texture. The other rows index their texture directly.
        DrawF.DrawButtonDown(Texequipment_eye[0], posX, posY, lMDSelectItem[5], true);
        if (gSelectItemHE > 0)
        {
            // Odd eye choices are tinted grey and even ones blue. The same odd set, plus 0, is
            // priced in credits when gChangeItem is 5.
            if (gSelectItemHE == 1 || gSelectItemHE == 3 || gSelectItemHE == 5 || gSelectItemHE == 7 || gSelectItemHE == 9)
            {
                GUI.color = new Color(0.5f, 0.5f, 0.5f);
            }
            else
            {
                GUI.color = new Color(0f, 0f, 1f);
            }
            DrawF.DrawButtonDown(Texequipment_eye[gSelectItemHE], posX, posY, lMDSelectItem[5], true);
            // Resetting the tint keeps later drawing in this pass from being coloured.
            GUI.color = PubF.gDefaultColor;
        }
        else
        {
            PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red, true);
        }
        if (lSelectItem == 5)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[5] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[4], true, lSelectItem == 4);
        DrawF.DrawTextScroll(TxtF.Horse_NewHD[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        // The foot row has no x branch. Its right-panel grid starts at choice 1, so choice 0 is
        // never offered there.
        DrawF.DrawButtonDown(Texequipment_foot[gSelectItemHD], posX, posY, lMDSelectItem[4], true);
        if (lSelectItem == 4)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[4] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[6], true, lSelectItem == 6);
        DrawF.DrawTextScroll(TxtF.Horse_NewHF[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        DrawF.DrawButtonDown(Texequipment_wool[gSelectItemHF], posX, posY, lMDSelectItem[6], true);
        if (gSelectItemHF == 0)
        {
            PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red, true);
        }
        if (lSelectItem == 6)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[6] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[8], true, lSelectItem == 8);
        DrawF.DrawTextScroll(TxtF.Horse_NewHH[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        // Choices 3 to 5 of this slot are drawn over base texture 0 first. The right-panel grid
        // for slot 8 uses the same rule.
        if (gSelectItemHH >= 3 && gSelectItemHH <= 5)
        {
            DrawF.DrawButtonDown(Texequipment_noisewool[0], posX, posY, lMDSelectItem[8], true);
        }
        DrawF.DrawButtonDown(Texequipment_noisewool[gSelectItemHH], posX, posY, lMDSelectItem[8], true);
        if (gSelectItemHH == 0)
        {
            PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red, true);
        }
        if (lSelectItem == 8)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[8] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        // Slot 7 comes after slot 8 on screen.
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[7], true, lSelectItem == 7);
        DrawF.DrawTextScroll(TxtF.Horse_NewHG[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        DrawF.DrawButtonDown(Texequipment_ear[gSelectItemHG], posX, posY, lMDSelectItem[7], true);
        if (gSelectItemHG == 0)
        {
            PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red, true);
        }
        if (lSelectItem == 7)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[7] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[10], true, lSelectItem == 10);
        DrawF.DrawTextScroll(TxtF.Horse_NewHJ[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        DrawF.DrawButtonDown(Texequipment_tongue_belt[gSelectItemHJ], posX, posY, lMDSelectItem[10], true);
        if (gSelectItemHJ == 0)
        {
            PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red, true);
        }
        if (lSelectItem == 10)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[10] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[11], true, lSelectItem == 11);
        DrawF.DrawTextScroll(TxtF.Horse_NewHK[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        // Like the foot row, this row shows no x, and its grid starts at choice 1.
        DrawF.DrawButtonDown(Texequipment_mouth_iron[gSelectItemHK], posX, posY, lMDSelectItem[11], true);
        if (lSelectItem == 11)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[11] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[12], true, lSelectItem == 12);
        DrawF.DrawTextScroll(TxtF.Horse_NewHL[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        DrawF.DrawButtonDown(Texequipment_leg_bg, posX, posY, lMDSelectItem[12], true);
        // The leg row puts a TexTempLeg layer over a fixed background. A value below 0 would draw
        // neither the layer nor the x.
        if (gSelectItemHL >= 1)
        {
            DrawF.DrawButtonDown(TexTempLeg[gSelectItemHL], posX, posY, lMDSelectItem[12], true);
        }
        else if (gSelectItemHL == 0)
        {
            PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red, true);
        }
        if (lSelectItem == 12)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[12] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        // Slot 9 is the last of the twelve rows.
        DrawF.Draw_NewButtonDown(1, posX, posY + 6, 260, lMDSelectItem[9], true, lSelectItem == 9);
        DrawF.DrawTextScroll(TxtF.Horse_NewHI[0], posX + 50, posY + 6, 200, 50, 0, 24, Color.black, PubF.gDefaultColor, 4, false);
        DrawF.DrawButtonDown(Texequipment_other[gSelectItemHI], posX, posY, lMDSelectItem[9], true);
        if (gSelectItemHI == 0)
        {
            PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red, true);
        }
        if (lSelectItem == 9)
        {
            DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX, posY, true);
        }
        ButSelectItem[9] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - gHorseItemScrollPos.y), 260, 60);
        posY += 80;
        GUI.EndScrollView();
        GUI.matrix = Matrix4x4.identity;
        // After twelve rows of 80, posY is 960, so the content is 960 high, and the 500-high view
        // scrolls over the rest.
        gHorseItemScrollArea.height = posY;
        // Right panel: 340 wide at x 460, showing the choices for the slot in lSelectItem. From
        // here until a colour grid opens, posX and posY are absolute screen positions inside the
        // box.
        box = DrawF.Draw_NewBox(2, 460, 100, 340, 540, false, string.Empty, false);
        posX = (int)(box.x + 20f);
        posY = (int)(box.y + 20f);
        // Only the branch for the selected slot runs, so only that slot's But* rects are refreshed
        // in this pass. The other slots' rect arrays keep whatever they last held.
        if (lSelectItem == 1)
        {
            idx = 1;
            // Shared layout of the item grids: columns sit at box.x + 20, 100, 180 and 260. The
            // fifth step would reach box.x + 340 and trip the wrap test, so each row holds four
            // choices, and rows are 80 apart. Example: in a grid starting at idx 1, idx 5 opens
            // the second row.
            while (idx < ButSelectItemHA.Length)
            {
                // The return value of DrawButtonDown becomes the hit area for choice idx.
                // ButSelectItemHA and Texequipment_body are indexed alike, and the length of
                // ButSelectItemHA sets how many choices appear.
                ButSelectItemHA[idx] = DrawF.DrawButtonDown(Texequipment_body[idx], posX, posY, lMDSelectItemHA[idx]);
                // The tick marks what the horse wears now. The highlight below marks the pending
                // choice. The two differ until the change is confirmed.
                if (RuntimeServices.EqualityOperator(PubF.gHORHA[gSelectHorseNo], idx))
                {
                    // The tick sits 36 right and 42 down from the cell corner, in absolute
                    // coordinates, because this grid is not inside a scroll view.
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHA == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    // The name label is drawn from inside the loop, once, for the highlighted
                    // choice. If gSelectItemHA falls outside the grid's index range, no name is
                    // drawn.
                    Draw_ItemName(box, TxtF.Horse_NewHA[gSelectItemHA]);
                }
                posX += 80;
                // box.x is a float, so the wrap test compares against the panel edge in screen
                // space, not the fixed 320 that the scrolled colour grids use.
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
        }
        else if (lSelectItem == 2)
        {
            // Slot 2 has no item grid. It offers only colour swatches, checked against the horse's
            // gHORLineColor and the pending gSelectLineColour.
            for (idx = 1; idx < ButShirtColour.Length; idx++)
            {
                // Every swatch rect is zeroed first and then set again inside the scroll loop
                // below.
                ButShirtColour[idx] = new Rect(0f, 0f, 0f, 0f);
            }
            // Here the swatch view is 380 high and starts right at the top of the panel. The other
            // colour grids use shorter views placed lower, below their item grids.
            lShirtScrollDispArea = new Rect(box.x, box.y + 20f, 340f, 380f);
            posX = 20;
            posY = 0;
            GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1f));
            // Same screen scaling as the left list, reset right after EndScrollView.
            lShirtScrollPos = GUI.BeginScrollView(lShirtScrollDispArea, lShirtScrollPos, lShirtScrollArea, GUIStyle.none, GUIStyle.none);
            for (idx = 1; idx < ButShirtColour.Length; idx++)
            {
                // Every swatch uses one shared texture, tinted by getJockeyColor for colour code
                // gShirtColour[idx]. Ticks and highlights compare colour codes, not indices.
                GUI.color = ComHorseF.getJockeyColor(ComHorseF.gShirtColour[idx], true);
                DrawF.DrawButtonDown(Texclothes_color, posX, posY, lMDShirtColour[idx], true);
                GUI.color = PubF.gDefaultColor;
                // EqualityOperator compares the horse's stored colour entry with the colour code
                // by value.
                if (RuntimeServices.EqualityOperator(PubF.gHORLineColor[gSelectHorseNo], ComHorseF.gShirtColour[idx]))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26, true);
                }
                if (gSelectLineColour == ComHorseF.gShirtColour[idx])
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6, true);
                }
                // The 20f here must match the offset of lShirtScrollDispArea, or the clicks will
                // not line up with the swatches.
                ButShirtColour[idx] = PubF.ARect((int)(box.x + posX), (int)(box.y + 20f + posY - lShirtScrollPos.y), Texclothes_color.width, Texclothes_color.height);
                posX += 80;
                // Swatch columns sit at 20, 100, 180 and 260 in content space. The fifth step
                // reaches 340 and wraps, so each row holds four swatches.
                if (posX >= 320)
                {
                    posX = 20;
                    // The last swatch does not advance posY, so the single += 75 after the loop
                    // closes the final row exactly once. Example: 8 colours (Length 9) give 2 rows
                    // of 4 and a height of 150.
                    if (idx < ButShirtColour.Length - 1)
                    {
                        posY += 75;
                    }
                }
            }
            posY += 75;
            GUI.EndScrollView();
            GUI.matrix = Matrix4x4.identity;
            // The measured height is kept for the next pass's BeginScrollView. lShirtScrollArea
            // and lShirtScrollPos are shared by every colour grid, so switching slots keeps the
            // scroll position left by the previous slot.
            lShirtScrollArea.height = posY;
        }
        else if (lSelectItem == 3)
        {
            // Head choices start at 0. Each choice above 0 stacks the base head texture with two
            // layer textures. Only the base draw's rect becomes the hit area, and the layers take
            // the lMDHorseFaceColour1 and lMDHorseFaceColour2 flags rather than the per-choice
            // flag.
            idx = 0;
            while (idx < ButSelectItemHC.Length)
            {
                if (idx > 0)
                {
                    ButSelectItemHC[idx] = DrawF.DrawButtonDown(Texequipment_head[0], posX, posY, lMDSelectItemHC[idx]);
                    DrawF.DrawButtonDown(TexTempHead1[idx], posX, posY, lMDHorseFaceColour1);
                    DrawF.DrawButtonDown(TexTempHead2[idx], posX, posY, lMDHorseFaceColour2);
                }
                else if (idx == 0)
                {
                    ButSelectItemHC[idx] = DrawF.DrawButtonDown(Texequipment_head[0], posX, posY, lMDSelectItemHC[idx]);
                    PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                }
                if (RuntimeServices.EqualityOperator(PubF.gHORHC[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHC == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    // When the highlighted choice is 0, a second red x is drawn in place of a
                    // name.
                    if (gSelectItemHC > 0)
                    {
                        Draw_ItemName(box, TxtF.Horse_NewHC[gSelectItemHC]);
                    }
                    else
                    {
                        PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                    }
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
            // The separator at box.y + 90 leaves room for one row of head choices, which starts at
            // box.y + 20. That layout holds while there are at most four head choices.
            DrawF.Draw_New_Separate(1, (int)(box.x - 8f), (int)(box.y + 90f), 357, false);
            for (idx = 1; idx < ButShirtColour.Length; idx++)
            {
                ButShirtColour[idx] = new Rect(0f, 0f, 0f, 0f);
            }
            // The head colour grid is 120 below the box top. The ButShirtColour rects use the same
            // 120, so change both together.
            lShirtScrollDispArea = new Rect(box.x, box.y + 120f, 340f, 260f);
            posX = 20;
            posY = 0;
            GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1f));
            lShirtScrollPos = GUI.BeginScrollView(lShirtScrollDispArea, lShirtScrollPos, lShirtScrollArea, GUIStyle.none, GUIStyle.none);
            for (idx = 1; idx < ButShirtColour.Length; idx++)
            {
                GUI.color = ComHorseF.getJockeyColor(ComHorseF.gShirtColour[idx], true);
                DrawF.DrawButtonDown(Texclothes_color, posX, posY, lMDShirtColour[idx], true);
                GUI.color = PubF.gDefaultColor;
                // The head colour grid checks gHORMarkColor1 and gSelectFaceColour1, the same pair
                // the eye slot's colour grid checks below.
                if (RuntimeServices.EqualityOperator(PubF.gHORMarkColor1[gSelectHorseNo], ComHorseF.gShirtColour[idx]))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26, true);
                }
                if (gSelectFaceColour1 == ComHorseF.gShirtColour[idx])
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6, true);
                }
                ButShirtColour[idx] = PubF.ARect((int)(box.x + posX), (int)(box.y + 120f + posY - lShirtScrollPos.y), Texclothes_color.width, Texclothes_color.height);
                posX += 80;
                if (posX >= 320)
                {
                    posX = 20;
                    if (idx < ButShirtColour.Length - 1)
                    {
                        posY += 75;
                    }
                }
            }
            posY += 75;
            GUI.EndScrollView();
            GUI.matrix = Matrix4x4.identity;
            lShirtScrollArea.height = posY;
        }
        else if (lSelectItem == 4)
        {
            // Foot choices start at 1, so this grid has no choice-0 cell and no red x.
            idx = 1;
            while (idx < ButSelectItemHD.Length)
            {
                ButSelectItemHD[idx] = DrawF.DrawButtonDown(Texequipment_foot[idx], posX, posY, lMDSelectItemHD[idx]);
                if (RuntimeServices.EqualityOperator(PubF.gHORHD[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHD == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    Draw_ItemName(box, TxtF.Horse_NewHD[gSelectItemHD]);
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
        }
        else if (lSelectItem == 5)
        {
            // Eye grid: every cell's hit rect comes from the untinted base texture 0. Choices
            // above 0 add a tinted overlay, using the same odd/even rule as the left row.
            idx = 0;
            while (idx < ButSelectItemHE.Length)
            {
                // This becomes the hit rect for every eye choice, including 0.
                ButSelectItemHE[idx] = DrawF.DrawButtonDown(Texequipment_eye[0], posX, posY, lMDSelectItemHE[idx]);
                if (idx > 0)
                {
                    if (idx == 1 || idx == 3 || idx == 5 || idx == 7 || idx == 9)
                    {
                        GUI.color = new Color(0.5f, 0.5f, 0.5f);
                    }
                    else
                    {
                        GUI.color = new Color(0f, 0f, 1f);
                    }
                    // The return value of the tinted overlay draw is discarded.
                    DrawF.DrawButtonDown(Texequipment_eye[idx], posX, posY, lMDSelectItemHE[idx]);
                    GUI.color = PubF.gDefaultColor;
                }
                else if (idx == 0)
                {
                    PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                }
                if (RuntimeServices.EqualityOperator(PubF.gHORHE[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHE == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    // Choice 0 gets no name label and, unlike the head grid, no second x.
                    if (gSelectItemHE > 0)
                    {
                        Draw_ItemName(box, TxtF.Horse_NewHE[gSelectItemHE]);
                    }
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
            // The separator at box.y + 240 sits below three possible grid rows, which start at
            // box.y + 20, 100 and 180.
            DrawF.Draw_New_Separate(1, (int)(box.x - 8f), (int)(box.y + 240f), 357, false);
            for (idx = 1; idx < ButShirtColour.Length; idx++)
            {
                ButShirtColour[idx] = new Rect(0f, 0f, 0f, 0f);
            }
            // The 130-high view shows fewer than two 75-high swatch rows at once; the rest are
            // reached by scrolling.
            lShirtScrollDispArea = new Rect(box.x, box.y + 260f, 340f, 130f);
            posX = 20;
            posY = 0;
            GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1f));
            lShirtScrollPos = GUI.BeginScrollView(lShirtScrollDispArea, lShirtScrollPos, lShirtScrollArea, GUIStyle.none, GUIStyle.none);
            for (idx = 1; idx < ButShirtColour.Length; idx++)
            {
                GUI.color = ComHorseF.getJockeyColor(ComHorseF.gShirtColour[idx], true);
                DrawF.DrawButtonDown(Texclothes_color, posX, posY, lMDShirtColour[idx], true);
                GUI.color = PubF.gDefaultColor;
                // This is the same colour pair as the head grid, so the face colour marked here is
                // the one marked there.
                if (RuntimeServices.EqualityOperator(PubF.gHORMarkColor1[gSelectHorseNo], ComHorseF.gShirtColour[idx]))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26, true);
                }
                if (gSelectFaceColour1 == ComHorseF.gShirtColour[idx])
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6, true);
                }
                // The 260f must match the offset of lShirtScrollDispArea.
                ButShirtColour[idx] = PubF.ARect((int)(box.x + posX), (int)(box.y + 260f + posY - lShirtScrollPos.y), Texclothes_color.width, Texclothes_color.height);
                posX += 80;
                if (posX >= 320)
                {
                    posX = 20;
                    if (idx < ButShirtColour.Length - 1)
                    {
                        posY += 75;
                    }
                }
            }
            posY += 75;
            GUI.EndScrollView();
            GUI.matrix = Matrix4x4.identity;
            lShirtScrollArea.height = posY;
        }
        else if (lSelectItem == 6)
        {
            // Slots 6 to 10 share one pattern: choices start at 0, choice 0 carries a red x, the
            // worn index gets a tick, and the pending index gets the highlight and a name. Some of
            // these slots also repeat the x when choice 0 is highlighted.
            idx = 0;
            while (idx < ButSelectItemHF.Length)
            {
                // Here the choice texture itself is the hit area, with the red x drawn on top for
                // choice 0.
                ButSelectItemHF[idx] = DrawF.DrawButtonDown(Texequipment_wool[idx], posX, posY, lMDSelectItemHF[idx]);
                if (idx == 0)
                {
                    PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                }
                if (RuntimeServices.EqualityOperator(PubF.gHORHF[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHF == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    if (gSelectItemHF > 0)
                    {
                        Draw_ItemName(box, TxtF.Horse_NewHF[gSelectItemHF]);
                    }
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
        }
        else if (lSelectItem == 7)
        {
            idx = 0;
            while (idx < ButSelectItemHG.Length)
            {
                ButSelectItemHG[idx] = DrawF.DrawButtonDown(Texequipment_ear[idx], posX, posY, lMDSelectItemHG[idx]);
                if (idx == 0)
                {
                    PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                }
                if (RuntimeServices.EqualityOperator(PubF.gHORHG[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHG == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    if (gSelectItemHG > 0)
                    {
                        Draw_ItemName(box, TxtF.Horse_NewHG[gSelectItemHG]);
                    }
                    else
                    {
                        PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                    }
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
        }
        else if (lSelectItem == 8)
        {
            idx = 0;
            while (idx < ButSelectItemHH.Length)
            {
                // Same layering as the noseband row: choices 3 to 5 go over base texture 0. Only
                // the top draw's result is kept as the hit rect.
                if (idx >= 3 && idx <= 5)
                {
                    DrawF.DrawButtonDown(Texequipment_noisewool[0], posX, posY, lMDSelectItemHH[idx]);
                }
                ButSelectItemHH[idx] = DrawF.DrawButtonDown(Texequipment_noisewool[idx], posX, posY, lMDSelectItemHH[idx]);
                if (idx == 0)
                {
                    PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                }
                if (RuntimeServices.EqualityOperator(PubF.gHORHH[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHH == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    if (gSelectItemHH > 0)
                    {
                        Draw_ItemName(box, TxtF.Horse_NewHH[gSelectItemHH]);
                    }
                    else
                    {
                        PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                    }
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
        }
        else if (lSelectItem == 9)
        {
            idx = 0;
            while (idx < ButSelectItemHI.Length)
            {
                ButSelectItemHI[idx] = DrawF.DrawButtonDown(Texequipment_other[idx], posX, posY, lMDSelectItemHI[idx]);
                if (idx == 0)
                {
                    PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                }
                if (RuntimeServices.EqualityOperator(PubF.gHORHI[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHI == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    if (gSelectItemHI > 0)
                    {
                        Draw_ItemName(box, TxtF.Horse_NewHI[gSelectItemHI]);
                    }
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
        }
        else if (lSelectItem == 10)
        {
            idx = 0;
            while (idx < ButSelectItemHJ.Length)
            {
                ButSelectItemHJ[idx] = DrawF.DrawButtonDown(Texequipment_tongue_belt[idx], posX, posY, lMDSelectItemHJ[idx]);
                if (idx == 0)
                {
                    PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                }
                if (RuntimeServices.EqualityOperator(PubF.gHORHJ[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHJ == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    if (gSelectItemHJ > 0)
                    {
                        Draw_ItemName(box, TxtF.Horse_NewHJ[gSelectItemHJ]);
                    }
                    else
                    {
                        PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                    }
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
        }
        else if (lSelectItem == 11)
        {
            // Like the body and foot grids, mouth choices start at 1.
            idx = 1;
            while (idx < ButSelectItemHK.Length)
            {
                ButSelectItemHK[idx] = DrawF.DrawButtonDown(Texequipment_mouth_iron[idx], posX, posY, lMDSelectItemHK[idx]);
                if (RuntimeServices.EqualityOperator(PubF.gHORHK[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHK == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    Draw_ItemName(box, TxtF.Horse_NewHK[gSelectItemHK]);
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
        }
        else if (lSelectItem == 12)
        {
            // Leg choices: each cell is the shared leg background, whose draw result is the hit
            // rect. Choices above 0 get TexTempLeg[idx] on top.
            idx = 0;
            while (idx < ButSelectItemHL.Length)
            {
                ButSelectItemHL[idx] = DrawF.DrawButtonDown(Texequipment_leg_bg, posX, posY, lMDSelectItemHL[idx]);
                if (idx == 0)
                {
                    PubF.DrawNumber("x", posX + 4, posY + 5, 20, 20, 4, Color.red);
                }
                else
                {
                    DrawF.DrawButtonDown(TexTempLeg[idx], posX, posY, lMDSelectItemHL[idx]);
                }
                if (RuntimeServices.EqualityOperator(PubF.gHORHL[gSelectHorseNo], idx))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26);
                }
                if (gSelectItemHL == idx)
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6);
                    // Unlike most grids, this one draws the name even for choice 0.
                    Draw_ItemName(box, TxtF.Horse_NewHL[gSelectItemHL]);
                }
                posX += 80;
                if (posX >= box.x + 320f)
                {
                    posY += 80;
                    posX = (int)(box.x + 20f);
                }
                idx++;
            }
            // Same layout as the head slot: a separator at box.y + 90 and a swatch view from box.y
            // + 120.
            DrawF.Draw_New_Separate(1, (int)(box.x - 8f), (int)(box.y + 90f), 357, false);
            for (idx = 1; idx < ButShirtColour.Length; idx++)
            {
                ButShirtColour[idx] = new Rect(0f, 0f, 0f, 0f);
            }
            lShirtScrollDispArea = new Rect(box.x, box.y + 120f, 340f, 260f);
            posX = 20;
            posY = 0;
            GUI.matrix = Matrix4x4.Scale(new Vector3(PubF.ALeft(1), PubF.ATop(1), 1f));
            lShirtScrollPos = GUI.BeginScrollView(lShirtScrollDispArea, lShirtScrollPos, lShirtScrollArea, GUIStyle.none, GUIStyle.none);
            for (idx = 1; idx < ButShirtColour.Length; idx++)
            {
                GUI.color = ComHorseF.getJockeyColor(ComHorseF.gShirtColour[idx], true);
                DrawF.DrawButtonDown(Texclothes_color, posX, posY, lMDShirtColour[idx], true);
                GUI.color = PubF.gDefaultColor;
                // Leg colours use gHORHLColor and gSelectLegColour, a pair kept apart from the
                // face colours.
                if (RuntimeServices.EqualityOperator(PubF.gHORHLColor[gSelectHorseNo], ComHorseF.gShirtColour[idx]))
                {
                    DrawF.DrawSimpleTexture(TexBE_bet_bar_4_tick, posX + 36, posY + 42, 36, 26, true);
                }
                if (gSelectLegColour == ComHorseF.gShirtColour[idx])
                {
                    DrawF.DrawSimpleTexture(TexCL_btn_clothes_select_highlight, posX - 3, posY - 3, TexCL_btn_clothes_select_highlight.width + 6, TexCL_btn_clothes_select_highlight.height + 6, true);
                }
                ButShirtColour[idx] = PubF.ARect((int)(box.x + posX), (int)(box.y + 120f + posY - lShirtScrollPos.y), Texclothes_color.width, Texclothes_color.height);
                posX += 80;
                if (posX >= 320)
                {
                    posX = 20;
                    if (idx < ButShirtColour.Length - 1)
                    {
                        posY += 75;
                    }
                }
            }
            posY += 75;
            GUI.EndScrollView();
            GUI.matrix = Matrix4x4.identity;
            lShirtScrollArea.height = posY;
        }
        // The second evaluation takes the pending choices of all twelve slots together. The
        // preview therefore shows the combined effect of every unconfirmed choice, not just the
        // slot open in the right panel. Whatever this call fills stays set to the pending choices
        // after this method returns.
        PubF.getItemValue(gSelectItemHA, gSelectItemHB, gSelectItemHC, gSelectItemHD, gSelectItemHE, gSelectItemHF, gSelectItemHG, gSelectItemHH, gSelectItemHI, gSelectItemHJ, gSelectItemHK, gSelectItemHL);
        int newSpeed = RuntimeServices.UnboxInt32(PubF.gHORSpeedPer[gSelectHorseNo]);
        int newPower = RuntimeServices.UnboxInt32(PubF.gHORPower[gSelectHorseNo]);
        int newGreen = RuntimeServices.UnboxInt32(PubF.gHORGreen[gSelectHorseNo]);
        int newDirt = RuntimeServices.UnboxInt32(PubF.gHORDirt[gSelectHorseNo]);
        int newRain = RuntimeServices.UnboxInt32(PubF.gHORRain[gSelectHorseNo]);
        int newStarting = RuntimeServices.UnboxInt32(PubF.gHORStarting[gSelectHorseNo]);
        int newTurnRound = RuntimeServices.UnboxInt32(PubF.gHORTurnRound[gSelectHorseNo]);
        int newControl = RuntimeServices.UnboxInt32(PubF.gHORControl[gSelectHorseNo]);
        int newHeart = RuntimeServices.UnboxInt32(PubF.gHORHeart[gSelectHorseNo]);
        int newOblique = RuntimeServices.UnboxInt32(PubF.gHOROblique[gSelectHorseNo]);
        int newClockwise = RuntimeServices.UnboxInt32(PubF.gHORClockwise[gSelectHorseNo]);
        int newCounterClock = RuntimeServices.UnboxInt32(PubF.gHORCounterClock[gSelectHorseNo]);
        newSpeed = AddControl(newSpeed, PubF.gItemAddSpeed, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxSpeedPer[gSelectHorseNo]));
        newPower = AddControl(newPower, PubF.gItemAddPower, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxPower[gSelectHorseNo]));
        newGreen = AddControl(newGreen, PubF.gItemAddGreen, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxGreen[gSelectHorseNo]));
        newDirt = AddControl(newDirt, PubF.gItemAddDirt, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxDirt[gSelectHorseNo]));
        newRain = AddControl(newRain, PubF.gItemAddRain, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxRain[gSelectHorseNo]));
        newStarting = AddControl(newStarting, PubF.gItemAddStarting, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxStarting[gSelectHorseNo]));
        newTurnRound = AddControl(newTurnRound, PubF.gItemAddTurnRound, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxTurnRound[gSelectHorseNo]));
        newControl = AddControl(newControl, PubF.gItemAddControl, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxControl[gSelectHorseNo]));
        newHeart = AddControl(newHeart, PubF.gItemAddHeart, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxHeart[gSelectHorseNo]));
        newOblique = AddControl(newOblique, PubF.gItemAddOblique, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxOblique[gSelectHorseNo]));
        newClockwise = AddControl(newClockwise, PubF.gItemAddClockwise, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxClockwise[gSelectHorseNo]));
        newCounterClock = AddControl(newCounterClock, PubF.gItemAddCounterClock, 0, RuntimeServices.UnboxInt32(PubF.gHORMaxCounterClock[gSelectHorseNo]));
        // resultRow counts only the stats that changed, so rows pack with no gaps. Example: if
        // only power and heart differ, power is drawn in row 1 and heart in row 2. There are at
        // most twelve rows.
        int resultRow = 1;
        // A stat is listed only when the two AddControl results differ. A bonus change that
        // AddControl maps to the same value draws no row.
        if (newSpeed != oldSpeed)
        {
            // The stat's flag value is unboxed and passed as it is for Draw_ChangeItemResult to
            // use.
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Speed, oldSpeed, newSpeed, RuntimeServices.UnboxInt32(PubF.gHORSpeedPerFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newPower != oldPower)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Power, oldPower, newPower, RuntimeServices.UnboxInt32(PubF.gHORPowerFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newGreen != oldGreen)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Green, oldGreen, newGreen, RuntimeServices.UnboxInt32(PubF.gHORGreenFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newDirt != oldDirt)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Dirt, oldDirt, newDirt, RuntimeServices.UnboxInt32(PubF.gHORDirtFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newRain != oldRain)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Rain, oldRain, newRain, RuntimeServices.UnboxInt32(PubF.gHORRainFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newStarting != oldStarting)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Starting, oldStarting, newStarting, RuntimeServices.UnboxInt32(PubF.gHORStartingFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newTurnRound != oldTurnRound)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_TurnRound, oldTurnRound, newTurnRound, RuntimeServices.UnboxInt32(PubF.gHORTurnRoundFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newControl != oldControl)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Control, oldControl, newControl, RuntimeServices.UnboxInt32(PubF.gHORControlFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newHeart != oldHeart)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Heart, oldHeart, newHeart, RuntimeServices.UnboxInt32(PubF.gHORHeartFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newOblique != oldOblique)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Oblique, oldOblique, newOblique, RuntimeServices.UnboxInt32(PubF.gHORObliqueFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newClockwise != oldClockwise)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_Clockwise, oldClockwise, newClockwise, RuntimeServices.UnboxInt32(PubF.gHORClockwiseFlag[gSelectHorseNo]));
            resultRow++;
        }
        if (newCounterClock != oldCounterClock)
        {
            Draw_ChangeItemResult(resultRow, TxtF.Horse_CounterClock, oldCounterClock, newCounterClock, RuntimeServices.UnboxInt32(PubF.gHORCounterClockFlag[gSelectHorseNo]));
            resultRow++;
        }
        // Two separators bracket the band from box.y + 385 to box.y + 465, above the confirm
        // button at box.y + 480.
        DrawF.Draw_New_Separate(1, (int)(box.x - 8f), (int)(box.y + 385f), 357, false);
        DrawF.Draw_New_Separate(1, (int)(box.x - 8f), (int)(box.y + 465f), 357, false);
        // Both prices are cleared on each pass, so they always describe the current pending
        // choice. Each branch below sets at most one of them.
        lChangeItemCredits = 0L;
        lChangeItemCoin = 0;
        // The price branch keys on gChangeItem, which this method never writes and which is
        // separate from lSelectItem. Only the pending choice for that slot decides the cost.
        // Example: gChangeItem 4 with gSelectItemHD 3 costs 50 credits; with gSelectItemHD 4 it
        // costs 40 coins.
        if (gChangeItem == 1)
        {
            if (gSelectItemHA == 1)
            {
                lChangeItemCredits = 20L;
            }
            else
            {
                lChangeItemCoin = 50;
            }
        }
        else if (gChangeItem == 2)
        {
            // Slot 2 costs 20 credits whatever the choice.
            lChangeItemCredits = 20L;
        }
        else if (gChangeItem == 3)
        {
            // Choices 0 and 1 cost 20 credits; every other choice costs 50 coins.
            if (gSelectItemHC == 0 || gSelectItemHC == 1)
            {
                lChangeItemCredits = 20L;
            }
            else
            {
                lChangeItemCoin = 50;
            }
        }
        else if (gChangeItem == 4)
        {
            if (gSelectItemHD == 1)
            {
                lChangeItemCredits = 20L;
            }
            else if (gSelectItemHD == 2 || gSelectItemHD == 3 || gSelectItemHD == 6)
            {
                lChangeItemCredits = 50L;
            }
            else
            {
                lChangeItemCoin = 40;
            }
        }
        else if (gChangeItem == 5)
        {
            if (gSelectItemHE == 0 || gSelectItemHE == 1 || gSelectItemHE == 3 || gSelectItemHE == 5 || gSelectItemHE == 7 || gSelectItemHE == 9)
            {
                lChangeItemCredits = 20L;
            }
            else
            {
                lChangeItemCoin = 20;
            }
        }
        else if (gChangeItem == 6)
        {
            if (gSelectItemHF == 0 || gSelectItemHF == 1 || gSelectItemHF == 3)
            {
                lChangeItemCredits = 20L;
            }
            else
            {
                lChangeItemCoin = 20;
            }
        }
        else if (gChangeItem == 7)
        {
            if (gSelectItemHG == 0 || gSelectItemHG == 1 || gSelectItemHG == 2)
            {
                lChangeItemCredits = 20L;
            }
            else
            {
                lChangeItemCoin = 20;
            }
        }
        else if (gChangeItem == 8)
        {
            if (gSelectItemHH == 0 || gSelectItemHH == 1)
            {
                lChangeItemCredits = 20L;
            }
            else
            {
                lChangeItemCoin = 20;
            }
        }
        else if (gChangeItem == 9)
        {
            // Only choice 0 is priced in credits; every other choice costs 40 coins.
            if (gSelectItemHI == 0)
            {
                lChangeItemCredits = 20L;
            }
            else
            {
                lChangeItemCoin = 40;
            }
        }
        else if (gChangeItem == 10)
        {
            // Three tiers: choices 0 and 1 cost 20 credits, choice 3 costs 20 coins, and every
            // other choice costs 40 coins.
            if (gSelectItemHJ == 0 || gSelectItemHJ == 1)
            {
                lChangeItemCredits = 20L;
            }
            else if (gSelectItemHJ == 3)
            {
                lChangeItemCoin = 20;
            }
            else
            {
                lChangeItemCoin = 40;
            }
        }
        else if (gChangeItem == 11)
        {
            // Choice 1 costs 20 credits, choices 2 and 8 cost 50 credits, and every other choice
            // costs 30 coins.
            if (gSelectItemHK == 1)
            {
                lChangeItemCredits = 20L;
            }
            else if (gSelectItemHK == 2 || gSelectItemHK == 8)
            {
                lChangeItemCredits = 50L;
            }
            else
            {
                lChangeItemCoin = 30;
            }
        }
        else if (gChangeItem == 12)
        {
            // Choices 0 and 1 are both in credits but at different prices, 20 and 50. Every other
            // choice costs 20 coins.
            if (gSelectItemHL == 0)
            {
                lChangeItemCredits = 20L;
            }
            else if (gSelectItemHL == 1)
            {
                lChangeItemCredits = 50L;
            }
            else
            {
                lChangeItemCoin = 20;
            }
        }
        else if (!RuntimeServices.EqualityOperator(gSelectLineColour, PubF.gHORLineColor[gSelectHorseNo]))
        {
            // Reached only when gChangeItem is none of 1 to 12. The pending colours are compared
            // by value with the stored ones, in the order line, face, leg. One difference costs 20
            // credits, and several differences still cost only 20.
            lChangeItemCredits = 20L;
        }
        else if (!RuntimeServices.EqualityOperator(gSelectFaceColour1, PubF.gHORMarkColor1[gSelectHorseNo]))
        {
            lChangeItemCredits = 20L;
        }
        else if (!RuntimeServices.EqualityOperator(gSelectLegColour, PubF.gHORHLColor[gSelectHorseNo]))
        {
            lChangeItemCredits = 20L;
        }
        // The confirm button's style depends on which price was set, and that price is passed for
        // display.
        if (lChangeItemCredits > 0)
        {
            // The button is centred in the 340-wide box: 95 + 150 + 95 = 340.
            ButNewItem_Confirm = DrawF.Draw_NewButtonDown(11, (int)(box.x + 95f), (int)(box.y + 480f), 150, lChangeItemCredits, lMDNewItem_Confirm);
        }
        else if (lChangeItemCoin > 0)
        {
            ButNewItem_Confirm = DrawF.Draw_NewButtonDown(12, (int)(box.x + 95f), (int)(box.y + 480f), 150, lChangeItemCoin, lMDNewItem_Confirm);
        }
        else
        {
            // With no price the button is still drawn, but its hit rect is zeroed, so a
            // containment test on ButNewItem_Confirm matches no point.
            DrawF.Draw_NewButtonDown(14, (int)(box.x + 95f), (int)(box.y + 480f), 150, 0L, lMDNewItem_Confirm);
            ButNewItem_Confirm = new Rect(0f, 0f, 0f, 0f);
        }
    }
}
