/*
 * Derives numeric limit values for a body measurement from sex, age, a standard weight and a limit
 * level, and turns a zero guide setting into a code. Get_Measure_Data_Limit_Value picks a factor
 * through nested switches on item code and limit level. For many items it adds the age term from
 * Get_Age_Control_Value, then scales by the standard weight and passes the product to
 * Set_Decimal_Point_Cut_Off. Get_BMI_Limit_Value reads per-age BMI tables held as pipe-separated
 * strings instead of weighting a factor. The two CheckControl methods replace a zero argument with
 * a code derived from the class's food-menu calculation methods. No method keeps state between
 * calls.
 */
#region Using Directives

using ZENNENIX;
using PRIRENOR;
using DevExpress.XtraCharts;
using System;
using System.Windows.Forms;
#endregion
namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        #region Public Methods
        /// <summary>
        /// Returns the limit for item intTempWantedItem at level intTempSelectLimit. strTempSex
        /// only chooses between two factors by equality with CStr(1); any value not equal to it
        /// takes the second factor. tfDivideState is read only for items 7 and 8. If no item case
        /// matches, or a level has no case, the factor stays 0 before weighting, so item 6 and
        /// items outside 0 to 16 return 0.
        /// </summary>
        public float Get_Measure_Data_Limit_Value(
            string strTempSex,
            int intTempAgeForAgeCtrl,
            float sngStructureWeightStd,
            int intTempSelectLimit,
            int intTempWantedItem,
            bool tfDivideState)
        {
            // Starts at 0 so an unmatched level still yields a defined result; for example, item 1
            // at level 0 gives (0 + age term) * weight.
            float MenuFactor = 0;
            float sngAgeCtrl;
            float sngTempMenuFactor;

            switch (intTempWantedItem)
            {
                // Item 0 uses factors that do not depend on sex and adds no age term. Level 1 with
                // weight 60 gives 0.9 * 60 = 54; level 2 has no case, so the result is 0.
                case 0:
                    switch (intTempSelectLimit)
                    {
                        case 0:
                            MenuFactor = 0.6F;
                            break;
                        case 1:
                            MenuFactor = 0.9F;
                            break;
                        case 3:
                            MenuFactor = 1.1F;
                            break;
                        case 4:
                            MenuFactor = 1.5F;
                            break;
                    }

                    MenuFactor = MenuFactor * sngStructureWeightStd;
                    // Each item that sets a factor ends with Set_Decimal_Point_Cut_Off. Its second
                    // argument is 1 here and 2 for items 9 to 14.
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
                // Items 1 and 3 share the same factor table; item 3 differs only by the extra 0.72
                // multiplier applied after weighting.
                case 1:
                    switch (intTempSelectLimit)
                    {
                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.8F;
                            }
                            else
                            {
                                MenuFactor = 0.7F;
                            }
                            break;
                        case 2:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.825F;
                            }
                            else
                            {
                                MenuFactor = 0.75F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.85F;
                            }
                            else
                            {
                                MenuFactor = 0.8F;
                            }
                            break;
                        case 0:
                            break;
                        case 4:
                            break;
                    }
                    sngAgeCtrl = this.Get_Age_Control_Value(intTempAgeForAgeCtrl);
                    // The age term is added to the factor before weighting. With the first sex
                    // branch at level 2, age 11 (term 0.05) and weight 60: (0.825 + 0.05) * 60 =
                    // 52.5. Levels 0 and 4 keep factor 0, giving 0.05 * 60 = 3.
                    MenuFactor = (MenuFactor + sngAgeCtrl) * sngStructureWeightStd;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
                // Item 2 uses the same factor table as items 9 to 11 but without their part
                // multiplier.
                case 2:
                    switch (intTempSelectLimit)
                    {

                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.742F;
                            }
                            else
                            {
                                MenuFactor = 0.645F;
                            }
                            break;
                        case 2:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.766F;
                            }
                            else
                            {
                                MenuFactor = 0.6925F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.79F;
                            }
                            else
                            {
                                MenuFactor = 0.74F;
                            }
                            break;
                        case 0:
                            break;
                        case 4:
                            break;
                    }
                    sngAgeCtrl = this.Get_Age_Control_Value(intTempAgeForAgeCtrl);
                    MenuFactor = (MenuFactor + sngAgeCtrl) * sngStructureWeightStd;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
                case 3:
                    switch (intTempSelectLimit)
                    {
                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.8F;
                            }
                            else
                            {
                                MenuFactor = 0.7F;
                            }
                            break;
                        case 2:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.825F;
                            }
                            else
                            {
                                MenuFactor = 0.75F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.85F;
                            }
                            else
                            {
                                MenuFactor = 0.8F;
                            }
                            break;
                        case 0:
                            break;
                        case 4:
                            break;
                    }

                    sngAgeCtrl = this.Get_Age_Control_Value(intTempAgeForAgeCtrl);
                    MenuFactor = (MenuFactor + sngAgeCtrl) * sngStructureWeightStd;
                    // Example: (0.8 + 0.05) * 60 = 51, then 51 * 0.72 = 36.72 before the cut-off.
                    MenuFactor = MenuFactor * 0.72F;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
                // Item 4 has factors only for levels 1 and 3 and adds no age term; level 2 stays
                // 0.
                case 4:
                    switch (intTempSelectLimit)
                    {
                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.16F;
                            }
                            else
                            {
                                MenuFactor = 0.14F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.18F;
                            }
                            else
                            {
                                MenuFactor = 0.16F;
                            }
                            break;
                        case 0:
                            break;
                        case 4:
                            break;
                    }

                    // Example: level 1, first sex branch, weight 60 gives 0.16 * 60 = 9.6.
                    MenuFactor = MenuFactor * sngStructureWeightStd;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
                // Item 5 adds no age term; at level 3 both sex branches use 0.06.
                case 5:
                    switch (intTempSelectLimit)
                    {
                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.058F;
                            }
                            else
                            {
                                MenuFactor = 0.055F;
                            }
                            break;
                        case 2:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.059F;
                            }
                            else
                            {
                                MenuFactor = 0.0575F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.06F;
                            }
                            else
                            {
                                MenuFactor = 0.06F;
                            }
                            break;

                        case 0:
                            break;
                        case 4:
                            break;
                    }

                    // Example: level 3 with weight 60 gives 0.06 * 60 = 3.6.
                    MenuFactor = MenuFactor * sngStructureWeightStd;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
                // Item 6 assigns no factor and skips the cut-off, so it returns 0 at every level.
                case 6:
                    switch (intTempSelectLimit)
                    {
                        case 0:
                            break;
                        case 1:
                            break;
                        case 2:
                            break;
                        case 3:
                            break;
                        case 4:
                            break;
                    }
                    break;
                // Items 7 and 8 use whole-number factors. Every level from 0 to 4 has a value, and
                // the weight is used only when tfDivideState is set.
                case 7:
                case 8:
                    switch (intTempSelectLimit)
                    {
                        case 0:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 7.5F;
                            }
                            else
                            {
                                MenuFactor = 5F;
                            }
                            break;
                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = cFIFTEEN;
                            }
                            else
                            {
                                MenuFactor = 20F;
                            }

                            break;
                        case 2:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 17.5F;
                            }
                            else
                            {
                                MenuFactor = 25F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 20F;
                            }
                            else
                            {
                                MenuFactor = 30F;
                            }
                            break;
                        case 4:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 40F;
                            }
                            else
                            {
                                MenuFactor = 50F;
                            }
                            break;
                    }

                    sngAgeCtrl = this.Get_Age_Control_Value(intTempAgeForAgeCtrl);
                    // With tfDivideState, the factor is turned into a fraction, the age term is
                    // subtracted and the difference is weighted. For example, 7.5 becomes 0.075,
                    // and with term 0.05 and weight 60 the result is 60 * 0.025 = 1.5.
                    if (tfDivideState)
                    {
                        // The "0.00#" format keeps at least two and at most three decimals, so the
                        // fraction is rounded to three places before CSng parses it back.
                        sngTempMenuFactor = CSng(string.Format("{0:0.00#}", MenuFactor / 100));
                        MenuFactor = sngStructureWeightStd * (sngTempMenuFactor - sngAgeCtrl);
                    }
                    else
                    {
                        // Without tfDivideState, the age term is scaled by 100 and subtracted from
                        // the unweighted factor. With term 0.05, 7.5 - 5 = 2.5, and the weight
                        // plays no part.
                        float f = (sngAgeCtrl * 100);
                        MenuFactor = MenuFactor - f;
                    }
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
                // Items 9 to 11 share one factor table and differ only in the part multiplier
                // chosen below; levels 0 and 4 leave the factor at 0.
                case 9:
                case 10:
                case 11:

                    switch (intTempSelectLimit)
                    {
                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.742F;
                            }
                            else
                            {
                                MenuFactor = 0.645F;
                            }
                            break;
                        case 2:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.766F;
                            }
                            else
                            {
                                MenuFactor = 0.6925F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.79F;
                            }
                            else
                            {
                                MenuFactor = 0.74F;
                            }
                            break;
                    }

                    float sngTempMenuFactor2;
                    if (intTempWantedItem == 9)
                    {
                        sngTempMenuFactor2 = 0.0665F;
                    }
                    else if (intTempWantedItem == 10)
                    {
                        sngTempMenuFactor2 = 0.1835F;
                    }
                    else // (intTempWantedItem = 11)
                    {
                        sngTempMenuFactor2 = 0.5F;
                    }

                    sngAgeCtrl = this.Get_Age_Control_Value(intTempAgeForAgeCtrl);
                    // Example: item 9, level 1, first sex branch, term 0.05, weight 60 gives 60 *
                    // 0.792 * 0.0665 = 3.16008, then the cut-off with argument 2.
                    MenuFactor = sngStructureWeightStd * (MenuFactor + sngAgeCtrl) * sngTempMenuFactor2;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 2);
                    break;
                case 12:
                case 13:
                case 14:
                    // Reassigning the by-value parameter scales the weight only inside this call;
                    // 60 becomes 52.8 before the factor is applied.
                    sngStructureWeightStd = sngStructureWeightStd * 0.88F;
                    switch (intTempSelectLimit)
                    {
                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.8F;
                            }
                            else
                            {
                                MenuFactor = 0.7F;
                            }
                            break;
                        case 2:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.825F;
                            }
                            else
                            {
                                MenuFactor = 0.75F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.85F;
                            }
                            else
                            {
                                MenuFactor = 0.8F;
                            }
                            break;
                    }

                    // The multiplier is chosen by comparing with named constants rather than
                    // literals; any item in 12 to 14 that matches neither constant gets 0.5.
                    if (intTempWantedItem == cintMEASURE_LBM_PART_ARM)
                    {
                        sngTempMenuFactor2 = 0.0665F;
                    }
                    else if (intTempWantedItem == cintMEASURE_LBM_PART_FOOT)
                    {
                        sngTempMenuFactor2 = 0.1835F;
                    }
                    else // (intTempWantedItem = 14)
                    {
                        sngTempMenuFactor2 = 0.5F;
                    }

                    sngAgeCtrl = this.Get_Age_Control_Value(intTempAgeForAgeCtrl);
                    // Example: item 14, level 1, first sex branch, term 0.05: 52.8 * (0.8 + 0.05)
                    // * 0.5 = 22.44.
                    MenuFactor = sngStructureWeightStd * (MenuFactor + sngAgeCtrl) * sngTempMenuFactor2;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 2);
                    break;
                // Item 15 uses its own sex-dependent factors and adds no age term; levels 0 and 4
                // stay 0.
                case 15:
                    switch (intTempSelectLimit)
                    {
                        case 1:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.5267F;
                            }
                            else
                            {
                                MenuFactor = 0.44F;
                            }
                            break;
                        case 2:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.57F;
                            }
                            else
                            {
                                MenuFactor = 0.5F;
                            }
                            break;
                        case 3:
                            if (strTempSex == CStr(1))
                            {
                                MenuFactor = 0.6133F;
                            }
                            else
                            {
                                MenuFactor = 0.56F;
                            }
                            break;
                    }

                    // Example: level 2, first sex branch, weight 60 gives 0.57 * 60 = 34.2.
                    MenuFactor = MenuFactor * sngStructureWeightStd;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
                // Item 16 has factors that do not depend on sex, for levels 1 and 3 only.
                case 16:
                    switch (intTempSelectLimit)
                    {
                        case 1:
                            MenuFactor = 0.45F;
                            break;
                        case 3:
                            MenuFactor = 0.55F;
                            break;
                    }
                    // Example: level 3 with weight 60 gives 0.55 * 60 = 33.
                    MenuFactor = MenuFactor * sngStructureWeightStd;
                    MenuFactor = Set_Decimal_Point_Cut_Off(MenuFactor, 1);
                    break;
            }

            return MenuFactor;
        }



        /// <summary>
        /// Looks up a BMI bound for an age index from one of two table sets. intTempSelectApplyBMI
        /// 1 picks its own tables, while 0, 2 and any other value share identical ones. Levels 0
        /// and 4 widen the low and high bounds by 6 and 10, level 2 returns the standard value, and
        /// other levels return 0 before rounding.
        /// </summary>
        private float Get_BMI_Limit_Value(int intTempSelectApplyBMI, int intMemberAge, int intTempSelectLimit)
        {
            string[] tempArrBMILow;
            string[] tempArrBMIHigh;
            string[] tempArrBMIStd;
            float sngReturnValue = 0;
            int intTempMemberAge;

            // The age index is capped at cintMEASURE_ECW before indexing. Each table has 19
            // entries, so indices run from 0 to 18, and indices 0 to 4 hold 0.
            if (intMemberAge > cintMEASURE_ECW)
            {
                intTempMemberAge = cintMEASURE_ECW;
            }
            else
            {
                intTempMemberAge = intMemberAge;
            }

            if (intTempSelectApplyBMI == 0)
            {
                // The tables are pipe-separated strings split anew on each call; entry i of each
                // array belongs to age index i.
                tempArrBMILow =
                    "0|0|0|0|0|14.2|14.0|14.2|14.4|14.6|14.7|15.3|15.5|16.3|16.8|17.1|17.5|18.2|18.5".Split('|');
                tempArrBMIHigh =
                    "0|0|0|0|0|16.5|16.3|17.0|17.5|18.5|18.6|20.1|21.0|21.5|21.9|22.0|22.5|22.8|23.0".Split('|');
                tempArrBMIStd =
                    "0|0|0|0|0|15.35|15.15|15.60|15.95|16.55|16.65|17.70|18.25|18.90|19.35|19.55|20.00|20.50|20.75".Split(
                        '|');
            }
            else if (intTempSelectApplyBMI == 1)
            {
                tempArrBMILow =
                    "0|0|0|0|0|14.10|14.10|14.10|14.2|14.4|14.6|15.0|15.4|16.0|16.5|17.1|17.7|18.5|18.5".Split('|');
                tempArrBMIHigh =
                    "0|0|0|0|0|16.9|17.0|17.4|17.9|18.6|19.4|20.2|21.0|21.8|22.6|23.4|24.2|25.0|25.0".Split('|');
                tempArrBMIStd =
                    "0|0|0|0|0|15.5|15.55|15.75|16.05|16.50|17.0|17.6|18.2|18.9|19.55|20.25|20.95|21.75|21.75".Split(
                        '|');
            }
            else if (intTempSelectApplyBMI == 2)
            {
                tempArrBMILow =
                    "0|0|0|0|0|14.2|14.0|14.2|14.4|14.6|14.7|15.3|15.5|16.3|16.8|17.1|17.5|18.2|18.5".Split('|');
                tempArrBMIHigh =
                    "0|0|0|0|0|16.5|16.3|17.0|17.5|18.5|18.6|20.1|21.0|21.5|21.9|22.0|22.5|22.8|23.0".Split('|');
                tempArrBMIStd =
                    "0|0|0|0|0|15.35|15.15|15.60|15.95|16.55|16.65|17.70|18.25|18.90|19.35|19.55|20.00|20.50|20.75".Split(
                        '|');
            }
            else
            {
                tempArrBMILow =
                    "0|0|0|0|0|14.2|14.0|14.2|14.4|14.6|14.7|15.3|15.5|16.3|16.8|17.1|17.5|18.2|18.5".Split('|');
                tempArrBMIHigh =
                    "0|0|0|0|0|16.5|16.3|17.0|17.5|18.5|18.6|20.1|21.0|21.5|21.9|22.0|22.5|22.8|23.0".Split('|');
                tempArrBMIStd =
                    "0|0|0|0|0|15.35|15.15|15.60|15.95|16.55|16.65|17.70|18.25|18.90|19.35|19.55|20.00|20.50|20.75".Split(
                        '|');
            }

            // Levels outside 0 to 4 match no case and leave sngReturnValue at 0.
            switch (intTempSelectLimit)
            {
                case 0:
                    // Example with table set 0 at index 10: low value 14.7 gives 8.7 at level 0
                    // and 14.7 at level 1.
                    sngReturnValue = CSng(tempArrBMILow[intTempMemberAge]) - 6;
                    break;
                case 1:
                    sngReturnValue = CSng(tempArrBMILow[intTempMemberAge]);
                    break;
                case 2:
                    sngReturnValue = CSng(tempArrBMIStd[intTempMemberAge]);
                    break;
                case 3:
                    sngReturnValue = CSng(tempArrBMIHigh[intTempMemberAge]);
                    break;
                case 4:
                    // Example at index 10 of table set 0: high value 18.6 gives 28.6 at this
                    // level.
                    sngReturnValue = CSng(tempArrBMIHigh[intTempMemberAge]) + 10;
                    break;
            }

            // The "#0.00" format rounds to two decimals and CSng parses the text back, so the
            // returned float carries that rounding.
            sngReturnValue = CSng(string.Format("{0:#0.00}", sngReturnValue));
            return sngReturnValue;
        }
        /// <summary>
        /// Returns the age term that Get_Measure_Data_Limit_Value adds to factors, or subtracts for
        /// items 7 and 8. Ages above CNU_MATRIX_X_CNT give 0 and ages under 5 give 0.08; other ages
        /// give (21 - age) * 0.005. So age 11 gives 0.05, age 5 gives 0.08 (the same as the lower
        /// branch) and age 21 gives 0; ages above 21 that do not exceed the constant give negative
        /// terms.
        /// </summary>
        private float Get_Age_Control_Value(int intTempAgeForAgeCtrl)
        {
            float SngAgeCtrlMenu;
            if (intTempAgeForAgeCtrl > CNU_MATRIX_X_CNT)
            {
                SngAgeCtrlMenu = 0;
            }
            else if (intTempAgeForAgeCtrl < 5)
            {
                SngAgeCtrlMenu = 0.08F;
            }
            else
            {
                SngAgeCtrlMenu = (21 - intTempAgeForAgeCtrl) * 0.005F;
            }
            return SngAgeCtrlMenu;
        }
        /// <summary>
        /// Returns a nonzero argument unchanged, and calls Get_Calculation_Food_Menu only when the
        /// argument is 0. Results 1 or 2 map to 1, 4 or 6 to 2, and 3 or 5 to 3; any other result
        /// leaves 0.
        /// </summary>
        public int CheckControl_guide_for_me(int nTempControl_Guide_For_Me)
        {
            int retValue = nTempControl_Guide_For_Me;
            if (nTempControl_Guide_For_Me == 0)
            {
                switch (this.Get_Calculation_Food_Menu())
                {
                    case 1:
                    case 2:
                        retValue = 1;
                        break;
                    case 4:
                    case 6:
                        retValue = 2;
                        break;
                    case 3:
                    case 5:
                        retValue = 3;
                        break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Applies the same mapping as CheckControl_guide_for_me but reads
        /// Get_Calculation_Food_Menu_1, again only when the argument is 0; other results leave 0.
        /// </summary>
        public int CheckControl_guide_for_me_1(int nTempControl_Guide_For_Me)
        {
            int retValue = nTempControl_Guide_For_Me;
            if (nTempControl_Guide_For_Me == 0)
            {
                switch (this.Get_Calculation_Food_Menu_1())
                {
                    case 1:
                    case 2:
                        retValue = 1;
                        break;
                    case 4:
                    case 6:
                        retValue = 2;
                        break;
                    case 3:
                    case 5:
                        retValue = 3;
                        break;
                }
            }
            return retValue;
        }

        #endregion
    }

}
