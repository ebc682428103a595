/*
 * Keeps the fixed names of the database tables and views this class works with, and turns two of
 * those views into CREATE VIEW statements run through fuExecuteQuery. fuCreateView builds the SQL
 * text for both views on every call and picks one by exact name. It can drop the existing view in
 * a separate statement first, then executes the create and reports the outcome as a Boolean.
 * fuGetTableSchemaData maps a table name, ignoring case, to one of the TB_ schema arrays by
 * comparing it with TABLES_LIST in index order. TABLES_LIST, enm_DBTables and that chain of
 * comparisons must stay aligned position by position, and the view names used in SQL come from
 * enm_DBViews through ToString().
 */
using System;

namespace CPLU_SQLER
{
    public sealed partial class uDB_SQLER : CPLC_MSSQL.uDB_MSSQL
    {
        /// <summary>
        /// SQL nullability keywords kept as shared readonly strings, so the reference cannot be
        /// reassigned after the type is initialized.
        /// </summary>
        private static readonly String sNULL = "NULL";
        /// <summary>
        /// Differs from sNULL only by the NOT prefix, so choosing between the two fields decides
        /// whether a column accepts NULL.
        /// </summary>
        private static readonly String sNOT_NULL = "NOT NULL";

        /// <summary>
        /// The position of each name here matters: fuGetTableSchemaData compares against
        /// TABLES_LIST[0] through TABLES_LIST[16] by index, so reordering, inserting or removing an
        /// entry changes which schema array a table name maps to. The names come from
        /// enm_DBTables.ToString(), so renaming an enum member also renames the table this list
        /// refers to.
        /// </summary>
        private static String[] TABLES_LIST =
        {
             enm_DBTables.member_data.ToString(),
             enm_DBTables.member_data_second.ToString(),
             enm_DBTables.member_data_third.ToString(),
             enm_DBTables.member_info.ToString(), 
             enm_DBTables.userFood.ToString(),
             enm_DBTables.userExercise.ToString(),
             enm_DBTables.userfoodDiary.ToString(),
             enm_DBTables.member_interface_data.ToString(),
             enm_DBTables.member_interface_data_ksg.ToString(),
             enm_DBTables.easyx48h_data.ToString(),
             enm_DBTables.device_cert.ToString(),
             enm_DBTables.person_unit_machine.ToString(),
             enm_DBTables.clinic_info.ToString(),
             enm_DBTables.machine_select_interface.ToString(),
             enm_DBTables.machine_setup.ToString(),
             enm_DBTables.smtp_setup.ToString(),
             enm_DBTables.Jnc_Exercise_Clinic_Log.ToString()
        };

        /// <summary>
        /// Lists only v_member and v_data, the two views fuCreateView can build; VIEW_CPD3000 and
        /// VIEW_CPD3200 from enm_DBViews are not included here.
        /// </summary>
        private static String[] VIEWS_LIST =
        {
            enm_DBViews.v_member.ToString(),
            enm_DBViews.v_data.ToString()
        };

        /// <summary>
        /// Each member name is used through ToString() as the literal database table name, so a
        /// member must be spelled exactly like its table, including case where the server collation
        /// is case-sensitive. The implicit numeric values follow declaration order, 0 through 16,
        /// matching the order of TABLES_LIST.
        /// </summary>
        public enum enm_DBTables
        {
            /// <summary>
            /// Index 0, which has a second role: fuGetTableSchemaData also returns this table's
            /// schema for any name that matches no entry, so an unknown name looks like member_data
            /// to the caller.
            /// </summary>
            member_data,
            /// <summary>
            /// The v_data view text spells dbo.member_data_second literally rather than through
            /// ToString(), so renaming this member changes TABLES_LIST but leaves the view SQL
            /// naming the old table.
            /// </summary>
            member_data_second,
            member_data_third,
            /// <summary>
            /// Source of the v_member view, whose SQL also writes dbo.member_info literally instead
            /// of taking it from this member.
            /// </summary>
            member_info,
            userFood,
            userExercise,
            userfoodDiary,
            member_interface_data,
            member_interface_data_ksg,
            easyx48h_data,
            device_cert,
            person_unit_machine,
            clinic_info,
            machine_select_interface,
            machine_setup,
            smtp_setup,
            /// <summary>
            /// Index 16, the last index fuGetTableSchemaData checks; a member added after it needs
            /// both a matching TABLES_LIST entry and a new comparison branch, or lookups for it
            /// fall through to the member_data schema.
            /// </summary>
            Jnc_Exercise_Clinic_Log
        }

        /// <summary>
        /// fuCreateView recognizes only v_member and v_data from this enum, and uses their
        /// ToString() text as the view name in the name check, in CREATE VIEW and in DROP VIEW
        /// alike.
        /// </summary>
        public enum enm_DBViews
        {
            v_member,
            v_data,
            /// <summary>
            /// No SQL in fuCreateView corresponds to this member or to VIEW_CPD3200, so passing
            /// either name leaves the statement empty and the method returns false without running
            /// anything.
            /// </summary>
            VIEW_CPD3000,
            VIEW_CPD3200,
        }

        /// <summary>
        /// Creates the view named by sViewName, first dropping it when bIsReCreate is true, and
        /// returns the Boolean that fuExecuteQuery gives for the CREATE statement. The name must
        /// equal an enm_DBViews member's ToString() exactly, including case; any other name returns
        /// false. SQL Server refuses CREATE VIEW for a name that already exists, so a second call
        /// without bIsReCreate cannot create anything.
        /// </summary>
        public Boolean fuCreateView(String sViewName, Boolean bIsReCreate)
        {
            // Stays false when the name is unrecognized or when an exception is thrown before any
            // statement runs; after a drop it briefly holds the DROP result, which the CREATE
            // result then replaces.
            Boolean bResult = false;
            // Empty until a known view name selects a statement; the check after the branches
            // treats an empty string as no such view.
            String sSQL = String.Empty;

            // Both view statements are assembled on every call, before the name is examined, even
            // though at most one of them is executed.
            String s01 = String.Empty;
            // The view name comes from the same enum member that the name check and the DROP
            // statement use, so the created view, the matched name and the dropped view always
            // agree.
            s01 += "CREATE VIEW [dbo].[" + enm_DBViews.v_data.ToString() + "] ";
            s01 += " AS ";
            // Each fragment ends with a comma and a trailing space, so the next fragment can start
            // directly with a column name; dropping a comma merges two names and breaks the SELECT
            // list.
            s01 += "SELECT  dbo.member_data.region_machine_model_name, dbo.member_data.key_machine_name, ";
            s01 += "dbo.member_data.pinfo_index, dbo.member_data.simple_index, dbo.member_data.machine_name, ";
            s01 += "dbo.member_data.sub_machine_name, dbo.member_data.mname, dbo.member_data.id_number,  ";
            s01 += "dbo.member_data.received_date, dbo.member_data.received_time, dbo.member_data.measure_date,  ";
            s01 += "dbo.member_data.measure_time, dbo.member_data.mode, dbo.member_data.height, dbo.member_data.weight,  ";
            s01 += "dbo.member_data.sex, dbo.member_data.age, dbo.member_data.calory, dbo.member_data.pbf_rate,  ";
            s01 += "dbo.member_data.mbf_quantity, dbo.member_data.lbm_quantity, dbo.member_data.tbw_quantity,  ";
            s01 += "dbo.member_data.bmi, dbo.member_data.std_weight, dbo.member_data.fat, dbo.member_data.bmr,  ";
            s01 += "dbo.member_data.impedance, dbo.member_data.fat_type, dbo.member_data.fat_xy,  ";
            s01 += "dbo.member_data.protein_quantity, dbo.member_data.muscle_quantity, dbo.member_data.mineral_quantity,  ";
            s01 += "dbo.member_data.icf, dbo.member_data.ecf, dbo.member_data.bcm, dbo.member_data.muscle_standard,  ";
            // The view's output columns take these names in this order, so any reader of v_data
            // that relies on column position depends on the order of this list.
            s01 += "dbo.member_data.muscle_control_value, dbo.member_data.lbm_top_limit, dbo.member_data.lbm_low_limit, ";
            s01 += "dbo.member_data.reserved, dbo.member_data.rigth_hand_water, dbo.member_data.left_hand_water,  ";
            s01 += "dbo.member_data.right_foot_water, dbo.member_data.left_foot_water, dbo.member_data.trunk_water,  ";
            s01 += "dbo.member_data.right_hand_muscle, dbo.member_data.left_hand_muscle,  ";
            s01 += "dbo.member_data.right_foot_muscle, dbo.member_data.left_foot_muscle, dbo.member_data.trunk_muscle,  ";
            s01 += "dbo.member_data.mvf_quantity, dbo.member_data.mvf_level, dbo.member_data.mvf_type,  ";
            s01 += "dbo.member_data.msf_quantity, dbo.member_data.whr_rate, dbo.member_data.whr_level,  ";
            s01 += "dbo.member_data.whr_type, dbo.member_data.body_age, dbo.member_data.weight_control_value,  ";
            s01 += "dbo.member_data.mbf_control_value, dbo.member_data.lbm_control_value,  ";
            s01 += "dbo.member_data.mbf_standard_under, dbo.member_data.mbf_standard, dbo.member_data.mbf_standard_over,  ";
            s01 += "dbo.member_data.mbf_control_step, dbo.member_data.edema, dbo.member_data.vfa,  ";
            s01 += "dbo.member_data.right_hand_mbf, dbo.member_data.left_hand_bmf, dbo.member_data.right_foot_mbf,  ";
            s01 += "dbo.member_data.left_foot_mbf, dbo.member_data.trunk_mbf, dbo.member_data.right_hand_mbf_judge,  ";
            s01 += "dbo.member_data.left_hand_bmf_judge, dbo.member_data.right_foot_mbf_judge,  ";
            s01 += "dbo.member_data.left_foot_mbf_judge, dbo.member_data.trunk_mbf_judge, dbo.member_data.muscle_grade_i,  ";
            s01 += "dbo.member_data.muscle_grade_ii, dbo.member_data.mbf_grade_i, dbo.member_data.mbf_grade_ii,  ";
            s01 += "dbo.member_data.protein_grade, dbo.member_data.mineral_grade, dbo.member_data.lbm_grade,  ";
            s01 += "dbo.member_data.protein_top_limit, dbo.member_data.protein_low_limit, dbo.member_data.mineral_top_limit,  ";
            s01 += "dbo.member_data.mineral_low_limit, dbo.member_data.weight_min_limit, dbo.member_data.weight_low_limit,  ";
            s01 += "dbo.member_data.weight_top_limit, dbo.member_data.weight_max_limit, dbo.member_data.bmi_min_limit,  ";
            s01 += "dbo.member_data.bmi_low_limit, dbo.member_data.bmi_top_limit, dbo.member_data.bmi_max_limit,  ";
            s01 += "dbo.member_data.pbf_min_limit, dbo.member_data.pbf_low_limit, dbo.member_data.pbf_top_limit,  ";
            s01 += "dbo.member_data.pbf_max_limit, dbo.member_data.muscle_min_limit, dbo.member_data.muscle_low_limit,  ";
            s01 += "dbo.member_data.muscle_top_limit, dbo.member_data.muscle_max_limit, dbo.member_data.tbw_min_limit,  ";
            s01 += "dbo.member_data.tbw_low_limit, dbo.member_data.tbw_top_limit, dbo.member_data.tbw_max_limit,  ";
            s01 += "dbo.member_data.mbf_min_limit, dbo.member_data.mbf_low_limit, dbo.member_data.mbf_top_limit,  ";
            s01 += "dbo.member_data.mbf_max_limit, dbo.member_data.vsr, dbo.member_data.VSR_min_limit,  ";
            s01 += "dbo.member_data.VSR_low_limit, dbo.member_data.VSR_top_limit, dbo.member_data.VSR_max_limit,  ";
            s01 += "dbo.member_data.beauty_weight, dbo.member_data.print_option_ctrl, dbo.member_data.right_impedance_1k,  ";
            s01 += "dbo.member_data.right_impedance_5k, dbo.member_data.right_impedance_50k,  ";
            s01 += "dbo.member_data.right_impedance_250k, dbo.member_data.right_impedance_550k,  ";
            s01 += "dbo.member_data.right_impedance_1m, dbo.member_data.left_impedance_1k,  ";
            s01 += "dbo.member_data.left_impedance_5k, dbo.member_data.left_impedance_50k,  ";
            s01 += "dbo.member_data.left_impedance_250k, dbo.member_data.left_impedance_550k,  ";
            s01 += "dbo.member_data.left_impedance_1m, dbo.member_data.right_impedance_hand,  ";
            s01 += "dbo.member_data.left_impedance_hand, dbo.member_data.right_impedance_foot,  ";
            s01 += "dbo.member_data.left_impedance_foot, dbo.member_data.trunk_impedance, dbo.member_data.pbf_05_year,  ";
            s01 += "dbo.member_data.pbf_10_year, dbo.member_data.pbf_15_year, dbo.member_data.pbf_20_year,  ";
            s01 += "dbo.member_data.vfa_05_year, dbo.member_data.vfa_10_year, dbo.member_data.vfa_15_year,  ";
            s01 += "dbo.member_data.vfa_20_year, dbo.member_data.bmr_05_year, dbo.member_data.bmr_10_year,  ";
            s01 += "dbo.member_data.bmr_15_year, dbo.member_data.bmr_20_year, dbo.member_data.right_reactance_1k,  ";
            s01 += "dbo.member_data.right_reactance_5k, dbo.member_data.right_reactance_50k,  ";
            s01 += "dbo.member_data.right_reactance_250k, dbo.member_data.right_reactance_550k,  ";
            s01 += "dbo.member_data.right_reactance_1m, dbo.member_data.left_reactance_1k,  ";
            s01 += "dbo.member_data.left_reactance_5k, dbo.member_data.left_reactance_50k,  ";
            s01 += "dbo.member_data.left_reactance_250k, dbo.member_data.left_reactance_550k,  ";
            s01 += "dbo.member_data.left_reactance_1m, dbo.member_data.right_hand_edema_ecf,  ";
            s01 += "dbo.member_data.left_hand_edema_ecf, dbo.member_data.right_foot_edema_ecf,  ";
            s01 += "dbo.member_data.left_foot_edema_ecf, dbo.member_data.trunk_ecf, dbo.member_data.right_hand_edema_ecw,  ";
            s01 += "dbo.member_data.left_hand_edema_ecw, dbo.member_data.right_foot_edema_ecw,  ";
            s01 += "dbo.member_data.left_foot_edema_ecw, dbo.member_data.trunk_ecw, dbo.member_data.bujong_judge,  ";
            s01 += "dbo.member_data.bujong_judge_top, dbo.member_data.bujong_judge_low, dbo.member_data.bcm_in_water,  ";
            s01 += "dbo.member_data.bcm_out_water, dbo.member_data.bone_slim, dbo.member_data.ecw_top,  ";
            s01 += "dbo.member_data.ecw_low, dbo.member_data.icw_top, dbo.member_data.icw_low, dbo.member_data.child_print,  ";
            // Every column listed must exist in member_data when CREATE VIEW runs; one missing or
            // misspelled name makes the server reject the whole statement, and fuCreateView then
            // returns whatever fuExecuteQuery reports for it.
            s01 += "dbo.member_data.sys, dbo.member_data.mean, dbo.member_data.dias, dbo.member_data.pulse,  ";
            s01 += "dbo.member_data.prp, dbo.member_data.blood_type, dbo.member_data.sys_se, dbo.member_data.mean_se,  ";
            s01 += "dbo.member_data.dias_se, dbo.member_data.pulse_se, dbo.member_data.prp_se,  ";
            s01 += "dbo.member_data.height_for_kiko, dbo.member_data.height_xposition_for_kiko,  ";
            s01 += "dbo.member_data.height_yposition_for_kiko, dbo.member_data.weight_for_kiko,  ";
            s01 += "dbo.member_data.weight_xposition_for_kiko, dbo.member_data.weight_yposition_for_kiko,  ";
            s01 += "dbo.member_data.waist_measurement, dbo.member_data.man_age, dbo.member_data.kiko_kids_state,  ";
            s01 += "dbo.member_data.Draw_Edema, dbo.member_data.Kiko_fatXY, dbo.member_data.control_guide_for_me,  ";
            s01 += "dbo.member_data.week_time_for_calory, dbo.member_data.practical_limit_data_xme_you,  ";
            s01 += "dbo.member_data.right_hand_lbm, dbo.member_data.left_hand_lbm, dbo.member_data.right_foot_lbm,  ";
            s01 += "dbo.member_data.left_foot_lbm, dbo.member_data.trunk_lbm, dbo.member_data.lbm_hand_min,  ";
            s01 += "dbo.member_data.lbm_hand_low, dbo.member_data.lbm_hand_top, dbo.member_data.lbm_hand_max,  ";
            s01 += "dbo.member_data.lbm_foot_min, dbo.member_data.lbm_foot_low, dbo.member_data.lbm_foot_top,  ";
            s01 += "dbo.member_data.lbm_foot_max, dbo.member_data.lbm_trunk_min, dbo.member_data.lbm_trunk_low,  ";
            s01 += "dbo.member_data.lbm_trunk_top, dbo.member_data.lbm_trunk_max, dbo.member_data.lbm_min_limit,  ";
            s01 += "dbo.member_data.lbm_max_limit, dbo.member_data.Weight_Mode, dbo.member_data.goal_target_pbf,  ";
            s01 += "dbo.member_data.goal_predicted_weight, dbo.member_data.goal_predicted_fat_mass,  ";
            s01 += "dbo.member_data.goal_control, dbo.member_data.wrestler_target_pbf, dbo.member_data.wrestler_min_weight,  ";
            s01 += "dbo.member_data.wrestler_fat_mass, dbo.member_data.icf_quantity, dbo.member_data.ecf_quantity,  ";
            s01 += "dbo.member_data.muscle_grade, dbo.member_data.bone_slim_top, dbo.member_data.bone_slim_low,  ";
            s01 += "dbo.member_data.practical_tbw_under, dbo.member_data.practical_tbw_top,  ";
            s01 += "dbo.member_data.practical_protein_under, dbo.member_data.practical_protein_top,  ";
            s01 += "dbo.member_data.practical_mineral_under, dbo.member_data.practical_mineral_top,  ";
            s01 += "dbo.member_data.practical_bodyfat_under, dbo.member_data.practical_bodyfat_top, dbo.member_data.IsKgLb,  ";
            s01 += "dbo.member_data.total_score, dbo.member_data.used_program, dbo.member_data.Lot_Number,  ";
            s01 += "dbo.member_data.Company_Name, dbo.member_data.Del_State, dbo.member_data.Del_date,  ";
            s01 += "dbo.member_data.bujong_judge_opt_low, dbo.member_data.bujong_judge_opt_top,  ";
            s01 += "dbo.member_data.kiko_kids_state_ext, dbo.member_data.Kiko_fatXY_ext,  ";
            // From here the columns come from member_data_second. SQL Server requires unique
            // column names in a view, so a column added here must not share its bare name with one
            // already taken from member_data unless it is given an AS alias.
            s01 += "dbo.member_data_second.right_hand_impedance_1k, dbo.member_data_second.right_hand_impedance_5k,  ";
            s01 += "dbo.member_data_second.right_hand_impedance_50k, dbo.member_data_second.right_hand_impedance_250k,  ";
            s01 += "dbo.member_data_second.right_hand_impedance_550k, dbo.member_data_second.right_hand_impedance_1m,  ";
            s01 += "dbo.member_data_second.left_hand_impedance_1k, dbo.member_data_second.left_hand_impedance_5k,  ";
            s01 += "dbo.member_data_second.left_hand_impedance_50k, dbo.member_data_second.left_hand_impedance_250k,  ";
            s01 += "dbo.member_data_second.left_hand_impedance_550k, dbo.member_data_second.left_hand_impedance_1m,  ";
            s01 += "dbo.member_data_second.trunk_impedance_1k, dbo.member_data_second.trunk_impedance_5k,  ";
            s01 += "dbo.member_data_second.trunk_impedance_50k, dbo.member_data_second.trunk_impedance_250k,  ";
            s01 += "dbo.member_data_second.trunk_impedance_550k, dbo.member_data_second.trunk_impedance_1m,  ";
            s01 += "dbo.member_data_second.right_foot_impedance_1k, dbo.member_data_second.right_foot_impedance_5k,  ";
            s01 += "dbo.member_data_second.right_foot_impedance_50k, dbo.member_data_second.right_foot_impedance_250k,  ";
            s01 += "dbo.member_data_second.right_foot_impedance_550k, dbo.member_data_second.right_foot_impedance_1m,  ";
            s01 += "dbo.member_data_second.left_foot_impedance_1k, dbo.member_data_second.left_foot_impedance_5k,  ";
            s01 += "dbo.member_data_second.left_foot_impedance_50k, dbo.member_data_second.left_foot_impedance_250k,  ";
            s01 += "dbo.member_data_second.left_foot_impedance_550k, dbo.member_data_second.left_foot_impedance_1m,  ";
            s01 += "dbo.member_data_second.right_hand_xc_1k, dbo.member_data_second.right_hand_xc_5k,  ";
            s01 += "dbo.member_data_second.right_hand_xc_50k, dbo.member_data_second.right_hand_xc_250k,  ";
            s01 += "dbo.member_data_second.right_hand_xc_550k, dbo.member_data_second.right_hand_xc_1m,  ";
            s01 += "dbo.member_data_second.left_hand_xc_1k, dbo.member_data_second.left_hand_xc_5k,  ";
            s01 += "dbo.member_data_second.left_hand_xc_50k, dbo.member_data_second.left_hand_xc_250k,  ";
            s01 += "dbo.member_data_second.left_hand_xc_550k, dbo.member_data_second.left_hand_xc_1m,  ";
            s01 += "dbo.member_data_second.trunk_xc_1k, dbo.member_data_second.trunk_xc_5k,  ";
            s01 += "dbo.member_data_second.trunk_xc_50k, dbo.member_data_second.trunk_xc_250k,  ";
            s01 += "dbo.member_data_second.trunk_xc_550k, dbo.member_data_second.trunk_xc_1m,  ";
            s01 += "dbo.member_data_second.right_foot_xc_1k, dbo.member_data_second.right_foot_xc_5k,  ";
            s01 += "dbo.member_data_second.right_foot_xc_50k, dbo.member_data_second.right_foot_xc_250k,  ";
            s01 += "dbo.member_data_second.right_foot_xc_550k, dbo.member_data_second.right_foot_xc_1m,  ";
            s01 += "dbo.member_data_second.left_foot_xc_1k, dbo.member_data_second.left_foot_xc_5k,  ";
            s01 += "dbo.member_data_second.left_foot_xc_50k, dbo.member_data_second.left_foot_xc_250k,  ";
            s01 += "dbo.member_data_second.left_foot_xc_550k, dbo.member_data_second.left_foot_xc_1m,  ";
            // These pa columns pair two limbs and carry only the 5k, 50k and 250k suffixes, unlike
            // the six-suffix impedance and xc groups above, so a group pattern copied from those
            // will not match the table.
            s01 += "dbo.member_data_second.pa_quantity, dbo.member_data_second.right_hand_left_hand_pa_5k,  ";
            s01 += "dbo.member_data_second.right_hand_left_hand_pa_50k,  ";
            s01 += "dbo.member_data_second.right_hand_left_hand_pa_250k,  ";
            s01 += "dbo.member_data_second.right_hand_right_foot_pa_5k,  ";
            s01 += "dbo.member_data_second.right_hand_right_foot_pa_50k,  ";
            s01 += "dbo.member_data_second.right_hand_right_foot_pa_250k, dbo.member_data_second.left_hand_left_foot_pa_5k,  ";
            s01 += "dbo.member_data_second.left_hand_left_foot_pa_50k, dbo.member_data_second.left_hand_left_foot_pa_250k,  ";
            s01 += "dbo.member_data_second.right_foot_left_foot_pa_5k, dbo.member_data_second.right_foot_left_foot_pa_50k,  ";
            // The part_ groups run min, low, std, top, max for each body part, five adjacent
            // columns per group; a new part needs all five columns present in member_data_second
            // before it can be added here.
            s01 += "dbo.member_data_second.right_foot_left_foot_pa_250k, dbo.member_data_second.part_hand_muscle_min,  ";
            s01 += "dbo.member_data_second.part_hand_muscle_low, dbo.member_data_second.part_hand_muscle_std,  ";
            s01 += "dbo.member_data_second.part_hand_muscle_top, dbo.member_data_second.part_hand_muscle_max,  ";
            s01 += "dbo.member_data_second.part_foot_muscle_min, dbo.member_data_second.part_foot_muscle_low,  ";
            s01 += "dbo.member_data_second.part_foot_muscle_std, dbo.member_data_second.part_foot_muscle_top,  ";
            s01 += "dbo.member_data_second.part_foot_muscle_max, dbo.member_data_second.part_trunk_muscle_min,  ";
            s01 += "dbo.member_data_second.part_trunk_muscle_low, dbo.member_data_second.part_trunk_muscle_std,  ";
            s01 += "dbo.member_data_second.part_trunk_muscle_top, dbo.member_data_second.part_trunk_muscle_max,  ";
            s01 += "dbo.member_data_second.part_right_hand_mbf_min, dbo.member_data_second.part_right_hand_mbf_low,  ";
            s01 += "dbo.member_data_second.part_right_hand_mbf_std, dbo.member_data_second.part_right_hand_mbf_top,  ";
            s01 += "dbo.member_data_second.part_right_hand_mbf_max, dbo.member_data_second.part_left_hand_mbf_min,  ";
            s01 += "dbo.member_data_second.part_left_hand_mbf_low, dbo.member_data_second.part_left_hand_mbf_std,  ";
            s01 += "dbo.member_data_second.part_left_hand_mbf_top, dbo.member_data_second.part_left_hand_mbf_max,  ";
            s01 += "dbo.member_data_second.part_right_foot_mbf_min, dbo.member_data_second.part_right_foot_mbf_low,  ";
            s01 += "dbo.member_data_second.part_right_foot_mbf_std, dbo.member_data_second.part_right_foot_mbf_top,  ";
            s01 += "dbo.member_data_second.part_right_foot_mbf_max, dbo.member_data_second.part_left_foot_mbf_min,  ";
            s01 += "dbo.member_data_second.part_left_foot_mbf_low, dbo.member_data_second.part_left_foot_mbf_std,  ";
            s01 += "dbo.member_data_second.part_left_foot_mbf_top, dbo.member_data_second.part_left_foot_mbf_max,  ";
            s01 += "dbo.member_data_second.part_trunk_mbf_min, dbo.member_data_second.part_trunk_mbf_low,  ";
            s01 += "dbo.member_data_second.part_trunk_mbf_std, dbo.member_data_second.part_trunk_mbf_top,  ";
            s01 += "dbo.member_data_second.part_trunk_mbf_max, dbo.member_data_second.part_right_hand_tbw_min,  ";
            s01 += "dbo.member_data_second.part_right_hand_tbw_low, dbo.member_data_second.part_right_hand_tbw_std,  ";
            s01 += "dbo.member_data_second.part_right_hand_tbw_top, dbo.member_data_second.part_right_hand_tbw_max,  ";
            s01 += "dbo.member_data_second.part_left_hand_tbw_min, dbo.member_data_second.part_left_hand_tbw_low,  ";
            s01 += "dbo.member_data_second.part_left_hand_tbw_std, dbo.member_data_second.part_left_hand_tbw_top,  ";
            s01 += "dbo.member_data_second.part_left_hand_tbw_max, dbo.member_data_second.part_right_foot_tbw_min,  ";
            s01 += "dbo.member_data_second.part_right_foot_tbw_low, dbo.member_data_second.part_right_foot_tbw_std,  ";
            s01 += "dbo.member_data_second.part_right_foot_tbw_top, dbo.member_data_second.part_right_foot_tbw_max,  ";
            s01 += "dbo.member_data_second.part_left_foot_tbw_min, dbo.member_data_second.part_left_foot_tbw_low,  ";
            s01 += "dbo.member_data_second.part_left_foot_tbw_std, dbo.member_data_second.part_left_foot_tbw_top,  ";
            s01 += "dbo.member_data_second.part_left_foot_tbw_max, dbo.member_data_second.part_trunk_tbw_min,  ";
            s01 += "dbo.member_data_second.part_trunk_tbw_low, dbo.member_data_second.part_trunk_tbw_std,  ";
            s01 += "dbo.member_data_second.part_trunk_tbw_top, dbo.member_data_second.part_trunk_tbw_max,  ";
            s01 += "dbo.member_data_second.part_right_hand_icw_min, dbo.member_data_second.part_right_hand_icw_low,  ";
            s01 += "dbo.member_data_second.part_right_hand_icw_std, dbo.member_data_second.part_right_hand_icw_top,  ";
            s01 += "dbo.member_data_second.part_right_hand_icw_max, dbo.member_data_second.part_left_hand_icw_min,  ";
            s01 += "dbo.member_data_second.part_left_hand_icw_low, dbo.member_data_second.part_left_hand_icw_std,  ";
            s01 += "dbo.member_data_second.part_left_hand_icw_top, dbo.member_data_second.part_left_hand_icw_max,  ";
            s01 += "dbo.member_data_second.part_right_foot_icw_min, dbo.member_data_second.part_right_foot_icw_low,  ";
            s01 += "dbo.member_data_second.part_right_foot_icw_std, dbo.member_data_second.part_right_foot_icw_top,  ";
            s01 += "dbo.member_data_second.part_right_foot_icw_max, dbo.member_data_second.part_left_foot_icw_min,  ";
            s01 += "dbo.member_data_second.part_left_foot_icw_low, dbo.member_data_second.part_left_foot_icw_std,  ";
            s01 += "dbo.member_data_second.part_left_foot_icw_top, dbo.member_data_second.part_left_foot_icw_max,  ";
            s01 += "dbo.member_data_second.part_trunk_icw_min, dbo.member_data_second.part_trunk_icw_low,  ";
            s01 += "dbo.member_data_second.part_trunk_icw_std, dbo.member_data_second.part_trunk_icw_top,  ";
            s01 += "dbo.member_data_second.part_trunk_icw_max, dbo.member_data_second.part_right_hand_ecw_min,  ";
            s01 += "dbo.member_data_second.part_right_hand_ecw_low, dbo.member_data_second.part_right_hand_ecw_std,  ";
            s01 += "dbo.member_data_second.part_right_hand_ecw_top, dbo.member_data_second.part_right_hand_ecw_max,  ";
            s01 += "dbo.member_data_second.part_left_hand_ecw_min, dbo.member_data_second.part_left_hand_ecw_low,  ";
            s01 += "dbo.member_data_second.part_left_hand_ecw_std, dbo.member_data_second.part_left_hand_ecw_top,  ";
            s01 += "dbo.member_data_second.part_left_hand_ecw_max, dbo.member_data_second.part_right_foot_ecw_min,  ";
            s01 += "dbo.member_data_second.part_right_foot_ecw_low, dbo.member_data_second.part_right_foot_ecw_std,  ";
            s01 += "dbo.member_data_second.part_right_foot_ecw_top, dbo.member_data_second.part_right_foot_ecw_max,  ";
            s01 += "dbo.member_data_second.part_left_foot_ecw_min, dbo.member_data_second.part_left_foot_ecw_low,  ";
            s01 += "dbo.member_data_second.part_left_foot_ecw_std, dbo.member_data_second.part_left_foot_ecw_top,  ";
            s01 += "dbo.member_data_second.part_left_foot_ecw_max, dbo.member_data_second.part_trunk_ecw_min,  ";
            s01 += "dbo.member_data_second.part_trunk_ecw_low, dbo.member_data_second.part_trunk_ecw_std,  ";
            s01 += "dbo.member_data_second.part_trunk_ecw_top, dbo.member_data_second.part_trunk_ecw_max,  ";
            // The remaining member_data_second columns do not follow the regular part and suffix
            // groups, so each one has to be checked against the table by its own name.
            s01 += "dbo.member_data_second.bcm_low, dbo.member_data_second.bcm_top,  ";
            s01 += "dbo.member_data_second.upperbody_growth_top, dbo.member_data_second.upperbody_growth_low,  ";
            s01 += "dbo.member_data_second.upperbody_growth_std, dbo.member_data_second.lowerbody_growth_top,  ";
            s01 += "dbo.member_data_second.lowerbody_growth_low, dbo.member_data_second.lowerbody_growth_std,  ";
            s01 += "dbo.member_data_second.upperbody_balance_top, dbo.member_data_second.upperbody_balance_std,  ";
            s01 += "dbo.member_data_second.upperbody_balance_low, dbo.member_data_second.lowerbody_balance_top,  ";
            s01 += "dbo.member_data_second.lowerbody_balance_std, dbo.member_data_second.lowerbody_balance_low,  ";
            s01 += "dbo.member_data_second.whr_min, dbo.member_data_second.whr_low, dbo.member_data_second.whr_std, ";
            s01 += "dbo.member_data_second.whr_top, dbo.member_data_second.whr_max, dbo.member_data_second.vfa_min,  ";
            s01 += "dbo.member_data_second.vfa_low, dbo.member_data_second.vfa_std, dbo.member_data_second.vfa_top,  ";
            s01 += "dbo.member_data_second.vfa_max, dbo.member_data_second.sfm_top, dbo.member_data_second.tbw_lbm,  ";
            s01 += "dbo.member_data_second.tbw_lbm_low, dbo.member_data_second.tbw_lbm_top,  ";
            s01 += "dbo.member_data_second.bujong_judge_min, dbo.member_data_second.bujong_judge_max,  ";
            s01 += "dbo.member_data_second.slm_graph_percent, dbo.member_data_second.icw_max,  ";
            s01 += "dbo.member_data_second.icw_min, dbo.member_data_second.ecw_max, dbo.member_data_second.ecw_min,  ";
            s01 += "dbo.member_data_second.part_left_hand_ecw, dbo.member_data_second.part_right_foot_ecw,  ";
            s01 += "dbo.member_data_second.part_left_foot_ecw, dbo.member_data_second.part_trunk_ecw,  ";
            s01 += "dbo.member_data_second.part_right_hand_icw, dbo.member_data_second.part_left_hand_icw,  ";
            s01 += "dbo.member_data_second.part_right_foot_icw, dbo.member_data_second.part_left_foot_icw,  ";
            s01 += "dbo.member_data_second.part_trunk_icw, dbo.member_data_second.bone_slim_max,  ";
            s01 += "dbo.member_data_second.bone_slim_min, dbo.member_data_second.part_right_hand_slm_percent,  ";
            s01 += "dbo.member_data_second.part_right_foot_slm_percent, dbo.member_data_second.part_left_foot_slm_percent,  ";
            s01 += "dbo.member_data_second.part_trunk_slm_percent, dbo.member_data_second.part_right_hand_mbf_percent,  ";
            s01 += "dbo.member_data_second.part_left_hand_mbf_percent, dbo.member_data_second.part_right_foot_mbf_percent,  ";
            s01 += "dbo.member_data_second.part_left_foot_mbf_percent, dbo.member_data_second.part_trunk_mbf_percent,  ";
            s01 += "dbo.member_data_second.target_to_control, dbo.member_data_second.part_left_hand_slm_percent,  ";
            // The last column ends with a space but no comma, which lets FROM follow as its own
            // clause; a trailing comma here would make the statement invalid.
            s01 += "dbo.member_data_second.part_right_hand_ecw ";
            // INNER JOIN keeps only member_data rows that have a matching member_data_second row,
            // so a measurement stored in member_data alone does not appear in v_data.
            s01 += "FROM     dbo.member_data INNER JOIN  ";
            // Rows pair where member_data.simple_index equals member_data_second.sinfo_index. If
            // two member_data_second rows share sinfo_index 7, the member_data row with
            // simple_index 7 appears twice in the view, once for each match.
            s01 += "dbo.member_data_second ON dbo.member_data.simple_index = dbo.member_data_second.sinfo_index ";



            String s02 = String.Empty;
            // v_member reads from member_info alone, so its column list needs no table prefixes,
            // unlike v_data.
            s02 += "CREATE VIEW [dbo].[" + enm_DBViews.v_member.ToString() + "] ";
            s02 += " AS ";
            s02 += "SELECT  pindex, id_num, pname, sungbyul, citizen_no, address, email, birthday, tel_num, calory, height, weight,  ";
            s02 += "target_pbf, Wrestler_Mode, IsKgLb, pmemo, Create_date, Del_State, Del_date ";
            // No WHERE clause follows, so every member_info row is returned whatever its Del_State
            // or Del_date value; Del_State and Del_date are just passed through as columns.
            s02 += "FROM     dbo.member_info ";



            // The name comparison and both database calls are all inside this try; a failure is
            // logged and the method returns the current bResult instead of rethrowing.
            try
            {
                // String.Equals here is ordinal and case-sensitive, so V_DATA matches nothing,
                // unlike fuGetTableSchemaData, which upper-cases both sides. A null sViewName
                // throws at this call, and the catch below turns that into a logged false.
                if (sViewName.Equals(enm_DBViews.v_data.ToString()))
                {
                    if (bIsReCreate)
                    {
                        // The drop runs as its own statement because SQL Server requires CREATE
                        // VIEW to be the first statement in its batch, so DROP and CREATE cannot
                        // share one string.
                        sSQL = " DROP VIEW " + enm_DBViews.v_data.ToString();
                        // This value is overwritten by the CREATE result below. A failed drop,
                        // such as for a view that does not exist yet, does not stop the create
                        // from being attempted unless fuExecuteQuery throws.
                        bResult = this.fuExecuteQuery(sSQL);
                    }

                    // Only selects the statement here; execution happens once after both branches,
                    // so the drop always runs before the create.
                    sSQL = s01;
                }
                else if (sViewName.Equals(enm_DBViews.v_member.ToString()))
                {
                    if (bIsReCreate)
                    {
                        // Same drop-then-create order as for v_data, with the name again taken
                        // from the enum member that was just matched.
                        sSQL = " DROP VIEW " + enm_DBViews.v_member.ToString();
                        bResult = this.fuExecuteQuery(sSQL);
                    }

                    sSQL = s02;
                }

                // Only a sViewName that matched neither branch reaches this check with an empty
                // string, for example VIEW_CPD3000.
                if (sSQL.Equals(String.Empty))
                {
                    bResult = false;
                }
                else
                {
                    // The returned value reflects the CREATE statement alone: a successful drop
                    // followed by a failed create yields false, and by then the old view is
                    // already gone.
                    bResult = this.fuExecuteQuery(sSQL);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception under the tag CreateView through m_COM. bResult keeps the
                // last value assigned, which is false unless a DROP completed before the
                // exception.
                m_COM.fuSaveLog("CreateView", ex);
                sSQL = String.Empty;
            }

            return bResult;
        }

        /// <summary>
        /// Database Schema
        /// 
        /// [0][0] - 필드명
        /// [0][1] - 필드 타입
        /// [0][2] - NULL 가능여부
        /// [0][3] - Default 값
        /// 
        /// </summary>
        private String[,] fuGetTableSchemaData(String sTBName)
        {
            // Both sides are upper-cased before comparing, so USERFOOD and userfood both select
            // the userFood schema. Branches are tried in TABLES_LIST order and the first match
            // wins. A null sTBName throws at the first comparison, and nothing in this method
            // catches it.
            String[,] sResult;
            if (sTBName.ToUpper().Equals(TABLES_LIST[0].ToUpper()))
            {   // member_data
                sResult = TB_MEMBER_DATA;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[1].ToUpper()))
            {   // member_data_second
                sResult = TB_MEMBER_DATA_SECOND;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[2].ToUpper()))
            {   // member_data_third
                sResult = TB_MEMBER_DATA_THIRD;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[3].ToUpper()))
            {   // member_info
                sResult = TB_MEMBER_INFO;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[4].ToUpper()))
            {   // userFood
                sResult = TB_USERFOOD;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[5].ToUpper()))
            {   // userExercise
                sResult = TB_USEREXERCISE;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[6].ToUpper()))
            {   // userfoodDiary
                sResult = TB_USERFOODDIARY;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[7].ToUpper()))
            {   // member_interface_data
                sResult = TB_MEMBER_INTERFACE_DATA;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[8].ToUpper()))
            {   // member_interface_data_ksg
                sResult = TB_MEMBER_INTERFACE_DATA_KSG;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[9].ToUpper()))
            {   // easyx48h_data
                sResult = TB_EASYX48H_DATA;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[10].ToUpper()))
            {   // device_cert
                sResult = TB_DEVICE_CERT;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[11].ToUpper()))
            {   // person_unit_machine
                sResult = TB_PERSON_UNIT_MACHINE;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[12].ToUpper()))
            {   // clinic_info
                sResult = TB_CLINIC_INFO;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[13].ToUpper()))
            {   // machine_select_interface
                sResult = TB_MACHINE_SELECT_INTERFACE;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[14].ToUpper()))
            {   // machine_setup
                sResult = TB_MACHINE_SETUP;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[15].ToUpper()))
            {   // smtp_setup
                sResult = TB_SMTP_SETUP;
            }
            else if (sTBName.ToUpper().Equals(TABLES_LIST[16].ToUpper()))
            {   // Jnc_Exercise_Clinic_Log
                // Index 16 is the last entry checked; TABLES_LIST holds exactly 17 names, so every
                // listed table name reaches its own branch before the fallback.
                sResult = TB_JNC_EXERCISE_CLINIC_LOG;
            }
            else
            {
                // Any name not in TABLES_LIST, including a view name such as v_data or an empty
                // string, gets the member_data schema, so the caller cannot tell from the return
                // value whether the name matched.
                sResult = TB_MEMBER_DATA;
            }

            return sResult;
        }
    }

}
