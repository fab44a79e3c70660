/*
 * Keeps an in-memory table of device parameters and moves values between it and a device on a
 * Modbus serial link through an EasyModbus client. The constructor builds three structures: an
 * ordered list of display codes, a dictionary from code to a small ushort array (register address,
 * value read from the device, working value, lower and upper limit), and a dictionary from code to
 * description text. read_from_modbus configures and opens the link; it and
 * read_from_modbus_not_param read each entry's register into slot 1 while a load_windows form
 * shows progress, then call change_anothe_param to rebuild cross-linked limits from slot 3.
 * first_conncetion copies slot 1 into slot 3, write_param_file sets slot 3 directly, and
 * read_new_file widens selected limits. return_array_onlin reads six live registers and scales
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EasyModbus;

namespace Fenvano
{
    /// <summary>
    /// Each instance owns its own client and tables. Apart from reset_toZavod, which reconnects at
    /// once, no method here disconnects, so the serial link stays open after a read until something
    /// outside this class closes it.
    /// </summary>
    class LCI_data
    {
        /// <summary>
        /// Per-code entry arrays. Slot 0 is the holding-register address, slot 1 the last value
        /// read from the device, and slot 3 the working value that first_conncetion and
        /// write_param_file set. Slot 6 is the lower limit and slot 7 the upper limit, maintained
        /// by cgange_max_min and change_anothe_param. No method in this class reads or writes slots
        /// 2, 4 or 5. Rows declared with five values have only slots 0 to 4. Every accessor hands
        /// out the array itself, so a caller's edits change the table.
        /// </summary>
        Dictionary<string, ushort[]> param = new Dictionary<string, ushort[]>();
        /// <summary>
        /// readonly fixes only the reference. Port, baud rate, parity, stop bits and unit id are
        /// reassigned by read_from_modbus and reset_toZavod, and they persist for
        /// read_from_modbus_not_param and return_array_onlin.
        /// </summary>
        readonly ModbusClient modbusCluent_LCI = new ModbusClient();
        /// <summary>
        /// Scratch alias for the entry last looked up by read_address or write_param_file. It is
        /// not a copy: after either call it points at the same array the dictionary holds. The
        /// initial three-slot array is never used for data.
        /// </summary>
        ushort[] arr_data = new ushort[3];
        /// <summary>
        /// Display codes in fixed order, filled by the constructor loops. The capacity is 400, but
        /// the loops fill only the first 304 slots (25+11+15+23+12+16+14+50+52+27+52+7). The rest
        /// stay null and are returned by return_name_param too, so callers must skip nulls.
        /// </summary>
        string[] arr_name_param = new string[400];
        /// <summary>
        /// Description text per code. Its key set differs from param's: it holds codes with no
        /// register entry (for example P002) and lacks some that have one (for example P020). So
        /// return_dict_dis can throw for a code that return_dict_array accepts.
        /// </summary>
        Dictionary<string, string> param_dis = new Dictionary<string, string>();

        /// <summary>
        /// Builds all three tables eagerly and touches no hardware; the serial link is opened only
        /// by the read methods.
        /// </summary>
        public LCI_data()
        {
            // num is the next free slot in arr_name_param. It carries on across all the group
            // loops, so the codes end up grouped and ascending. group is the digit written after
            // the P.
            int num = 0;
            int group = 0;
            // Group 0 covers indices 0 to 27 without 20, 22 and 24, giving 25 codes; after P019
            // the list continues P021, P023, P025, P026, P027.
            for (int param_index = 0; param_index < 28; param_index++)
            {
                if ((param_index == 20) || (param_index == 22) || (param_index == 24))
                {
                    continue;
                }
                // Code format is "P", then the group as one uppercase hex digit, then the index as
                // two decimal digits. Group 0 with index 7 gives P007, and group 0xA with index 5
                // gives PA05. An index above 99 would produce three digits, but no loop reaches
                // one.
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            // Group 1 takes indices 0 to 10 with no gaps, adding P100 to P110. No loop covers
            // group 2 or group 0xB, so no P2xx or PBxx code appears in the list, although param
            // has P2xx entries.
            group = 1;
            for (int param_index = 0; param_index < 11; param_index++)
            {
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 3;
            // Group 3 takes 24 indices minus 12 to 17 (six) and 19 to 21 (three), leaving 15
            // codes: P300 to P311, P318, P322 and P323.
            for (int param_index = 0; param_index < 24; param_index++)
            {
                if ((param_index >= 12 && param_index <= 17) || (param_index >= 19 && param_index <= 21))
                {
                    continue;
                }
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 4;
            // Group 4 takes 40 indices minus 5 to 9, 18 to 27, 33 and 34, leaving 23 codes: P400
            // to P404, P410 to P417, P428 to P432 and P435 to P439.
            for (int param_index = 0; param_index < 40; param_index++)
            {
                if ((param_index >= 5 && param_index <= 9) || (param_index >= 18 && param_index <= 27) || (param_index == 33) || (param_index == 34))
                {
                    continue;
                }
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 5;
            // Starts at index 2, so P500 and P501 are not listed although param has both. Of the
            // 22 indices from 2 to 23, the loop drops 3, 5, 8, 21 and 12 to 17. That leaves 12
            // codes: P502, P504, P506, P507, P509, P510, P511, P518, P519, P520, P522 and P523.
            for (int param_index = 2; param_index < 24; param_index++)
            {
                if ((param_index == 3) || (param_index == 5) || (param_index == 8) || (param_index == 21) || (param_index >= 12 && param_index <= 17))
                {
                    continue;
                }
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 6;
            // Group 6 has no gaps: indices 0 to 15 give 16 codes, P600 to P615.
            for (int param_index = 0; param_index < 16; param_index++)
            {
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 7;
            // Starts at 1, so P700 is not listed. Indices 1 to 14 give 14 codes, P701 to P714.
            for (int param_index = 1; param_index < 15; param_index++)
            {
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 8;
            // Group 8 takes 56 indices minus 11 to 13, 15, 23 and 24, leaving 50 codes from P800
            // to P855 with those gaps.
            for (int param_index = 0; param_index < 56; param_index++)
            {
                if ((param_index >= 11 && param_index <= 13) || (param_index == 15) || (param_index == 23) || (param_index == 24))
                {
                    continue;
                }
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 9;
            // Group 9 takes 66 indices minus 50 to 53, 56 to 58, and 25, 26, 35, 36, 45, 46 and
            // 48. That leaves 52 codes, ending at P965.
            for (int param_index = 0; param_index < 66; param_index++)
            {
                if ((param_index >= 50 && param_index <= 53) || (param_index >= 56 && param_index <= 58)
                    || (param_index == 25) || (param_index == 26) || (param_index == 35) || (param_index == 36)
                    || (param_index == 45) || (param_index == 46) || (param_index == 48))
                {
                    continue;
                }
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 0xA;
            // Group A takes 29 indices minus 14 and 25, leaving 27 codes from PA00 to PA28.
            for (int param_index = 0; param_index < 29; param_index++)
            {
                if ((param_index == 14) || (param_index == 25))
                {
                    continue;
                }
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 0xC;
            // Group C has no gaps: 52 codes, PC00 to PC51.
            for (int param_index = 0; param_index < 52; param_index++)
            {
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }
            group = 0xD;
            // Group D adds PD00 to PD06. num ends at 304, so slots 304 to 399 stay null.
            for (int param_index = 0; param_index < 7; param_index++)
            {
                arr_name_param[num] = "P" + group.ToString("X") + param_index.ToString("D2");
                num = num + 1;
            }

            // Entries are stored with the indexer rather than Add, so a repeated key silently
            // replaces the earlier array instead of throwing. Each row gives slot 0 first and then
            // slots 1 to 7. The rows here start slots 1 and 3 at zero; reads and callers fill them
            // later. Nothing computes an address from a code: the read methods use slot 0 exactly
            // as written, for example P010 → 0xF00A and PC10 → 0xFC0A.
            param["P000"] = new ushort[] { 0xF000, 00, 00, 00, 00, 02, 00, 02 };
            param["P001"] = new ushort[] { 0xF001, 00, 00, 00, 00, 02, 00, 02 };
            param["P003"] = new ushort[] { 0xF003, 00, 02, 00, 00, 5000, 5000, 59900 };
            param["P004"] = new ushort[] { 0xF004, 00, 02, 00, 00, 5000, 00, 59900 };
            param["P005"] = new ushort[] { 0xF005, 00, 02, 00, 00, 5000, 00, 59900 };
            param["P006"] = new ushort[] { 0xF006, 00, 00, 00, 00, 00, 00, 10 };
            param["P007"] = new ushort[] { 0xF007, 00, 00, 00, 00, 00, 00, 10 };
            param["P008"] = new ushort[] { 0xF008, 00, 00, 00, 00, 00, 00, 01 };
            param["P009"] = new ushort[] { 0xF009, 00, 00, 00, 00, 00, 00, 06 };

            // P010's working value (slot 3) is the source for many upper limits in
            // change_anothe_param, among them P008, P012, P013, P021, P103, P302, P611, P800 and
            // P955. read_new_file resets P010's own range to 0 to 32000.
            param["P010"] = new ushort[] { 0xF00A, 00, 02, 00, 00, 5000, 00, 59900 };
            param["P011"] = new ushort[] { 0xF00B, 00, 00, 00, 00, 02, 01, 02 };
            param["P012"] = new ushort[] { 0xF00C, 00, 01, 00, 00, 01, 00, 65000 };
            param["P013"] = new ushort[] { 0xF00D, 00, 01, 00, 00, 01, 00, 65000 };
            param["P014"] = new ushort[] { 0xF00E, 00, 00, 00, 00, 01, 00, 03 };
            param["P015"] = new ushort[] { 0xF00F, 00, 01, 00, 00, 00, 00, 02 };
            param["P016"] = new ushort[] { 0xF010, 00, 00, 00, 00, 00, 00, 02 };
            // P017 is one of the rows with a nonzero lower limit: slot 6 is 5 and slot 7 is 160.
            // Nothing in this class rebuilds that range.
            param["P017"] = new ushort[] { 0xF011, 00, 01, 00, 00, 40, 05, 160 };
            param["P018"] = new ushort[] { 0xF012, 00, 00, 00, 00, 01, 00, 01 };
            param["P019"] = new ushort[] { 0xF013, 00, 00, 00, 00, 00, 00, 05 };

            param["P020"] = new ushort[] { 0xF014, 00, 02, 00, 00, 00, 00, 59900 };
            param["P021"] = new ushort[] { 0xF015, 00, 00, 00, 00, 00, 00, 01 };
            param["P023"] = new ushort[] { 0xF017, 00, 00, 00, 00, 00, 00, 150 };
            param["P025"] = new ushort[] { 0xF019, 00, 02, 00, 00, 00, 00, 59900 };
            param["P026"] = new ushort[] { 0xF01A, 00, 00, 00, 00, 00, 00, 01 };
            param["P027"] = new ushort[] { 0xF01B, 00, 00, 00, 00, 00, 00, 01 };
            param["P028"] = new ushort[] { 0xF01C, 00, 00, 00, 00, 00, 00, 02 };

            // In change_anothe_param, P103's upper limit comes from P010 and P110's upper limit
            // comes from P103's working value. read_new_file resets P104 to 0 to 32000 and P110 to
            // 1 to 65535.
            param["P100"] = new ushort[] { 0xF100, 00, 00, 00, 00, 00, 00, 12 };
            param["P101"] = new ushort[] { 0xF101, 00, 02, 00, 00, 00, 00, 1000 };
            param["P102"] = new ushort[] { 0xF102, 00, 01, 00, 00, 00, 00, 1000 };
            param["P103"] = new ushort[] { 0xF103, 00, 00, 00, 00, 00, 00, 100 };
            param["P104"] = new ushort[] { 0xF104, 00, 01, 00, 00, 00, 00, 1000 };
            param["P105"] = new ushort[] { 0xF105, 00, 00, 00, 00, 00, 00, 02 };
            param["P106"] = new ushort[] { 0xF106, 00, 01, 00, 00, 300, 00, 1000 };
            param["P107"] = new ushort[] { 0xF107, 00, 00, 00, 00, 300, 00, 1000 };
            param["P108"] = new ushort[] { 0xF108, 00, 00, 00, 00, 00, 00, 01 };
            param["P109"] = new ushort[] { 0xF109, 00, 02, 00, 00, 00, 00, 59900 };

            param["P110"] = new ushort[] { 0xF10A, 00, 00, 00, 00, 00, 00, 1000 };
            param["P111"] = new ushort[] { 0xF10B, 00, 00, 00, 00, 00, 00, 100 };
            param["P112"] = new ushort[] { 0xF10C, 00, 01, 00, 00, 00, 00, 1000 };
            param["P113"] = new ushort[] { 0xF10D, 00, 00, 00, 00, 00, 00, 02 };
            param["P114"] = new ushort[] { 0xF10E, 00, 00, 00, 00, 20, 00, 100 };
            param["P115"] = new ushort[] { 0xF10F, 00, 00, 00, 00, 100, 00, 100 };

            // These P2xx rows have no code in arr_name_param, so only a caller that already knows
            // the code can reach them by name. The read loops still fetch them from the device,
            // because those loops iterate param, not the name list.
            param["P200"] = new ushort[] { 0xF200, 00, 00, 00, 00, 00, 00, 01 };
            param["P201"] = new ushort[] { 0xF201, 00, 01, 00, 00, 01, 01, 10000 };
            param["P202"] = new ushort[] { 0xF202, 00, 02, 00, 00, 01, 01, 59900 };
            param["P203"] = new ushort[] { 0xF203, 00, 00, 00, 00, 01, 01, 65535 };
            param["P204"] = new ushort[] { 0xF204, 00, 00, 00, 00, 01, 01, 2000 };
            param["P205"] = new ushort[] { 0xF205, 00, 01, 00, 00, 01, 01, 65535 };
            param["P206"] = new ushort[] { 0xF206, 00, 03, 00, 00, 01, 01, 65535 };
            param["P207"] = new ushort[] { 0xF207, 00, 03, 00, 00, 01, 01, 65535 };
            param["P208"] = new ushort[] { 0xF208, 00, 02, 00, 00, 01, 01, 65535 };
            param["P209"] = new ushort[] { 0xF209, 00, 01, 00, 00, 01, 01, 65535 };

            param["P210"] = new ushort[] { 0xF20A, 00, 02, 00, 00, 00, 01, 65535 };
            param["P227"] = new ushort[] { 0xF21B, 00, 00, 00, 00, 00, 00, 01 };
            param["P229"] = new ushort[] { 0xF21D, 00, 01, 00, 00, 00, 00, 1000 };
            param["P230"] = new ushort[] { 0xF21E, 00, 00, 00, 00, 00, 00, 01 };
            param["P231"] = new ushort[] { 0xF21F, 00, 01, 00, 00, 00, 00, 3599 };
            param["P232"] = new ushort[] { 0xF220, 00, 00, 00, 00, 00, 00, 01 };
            param["P233"] = new ushort[] { 0xF221, 00, 01, 00, 00, 00, 00, 3599 };
            param["P236"] = new ushort[] { 0xF224, 00, 00, 00, 00, 00, 00, 1000 };

            // change_anothe_param chains P303, P305 and P307 so that their working values bound
            // each other in ascending order, with P104 capping P307.
            param["P300"] = new ushort[] { 0xF300, 00, 00, 00, 00, 30, 00, 100 };
            param["P301"] = new ushort[] { 0xF301, 00, 01, 00, 00, 05, 01, 1000 };
            param["P302"] = new ushort[] { 0xF302, 00, 02, 00, 00, 500, 00, 59900 };
            param["P303"] = new ushort[] { 0xF303, 00, 00, 00, 00, 20, 00, 100 };
            param["P304"] = new ushort[] { 0xF304, 00, 01, 00, 00, 150, 00, 1000 };
            param["P305"] = new ushort[] { 0xF305, 00, 02, 00, 00, 500, 00, 59900 };
            param["P306"] = new ushort[] { 0xF306, 00, 01, 00, 00, 1000, 500, 2000 };
            param["P307"] = new ushort[] { 0xF307, 00, 03, 00, 00, 00, 00, 100 };
            param["P308"] = new ushort[] { 0xF308, 00, 00, 00, 00, 64, 00, 200 };
            param["P309"] = new ushort[] { 0xF309, 00, 01, 00, 00, 00, 00, 2000 };

            param["P310"] = new ushort[] { 0xF30A, 00, 01, 00, 00, 1500, 00, 2000 };
            param["P313"] = new ushort[] { 0xF30D, 00, 00, 00, 00, 2000, 00, 60000 };
            param["P314"] = new ushort[] { 0xF30E, 00, 00, 00, 00, 1300, 00, 60000 };
            param["P315"] = new ushort[] { 0xF30F, 00, 00, 00, 00, 2000, 00, 60000 };
            param["P316"] = new ushort[] { 0xF310, 00, 00, 00, 00, 1300, 00, 60000 };
            param["P323"] = new ushort[] { 0xF317, 00, 00, 00, 00, 00, 00, 01 };
            param["P324"] = new ushort[] { 0xF318, 00, 00, 00, 00, 00, 00, 07 };
            param["P326"] = new ushort[] { 0xF31A, 00, 00, 00, 02, 1500, 63536, 2000 };
            param["P328"] = new ushort[] { 0xF31C, 00, 02, 00, 00, 5000, 00, 59900 };
            param["P329"] = new ushort[] { 0xF31D, 00, 02, 00, 00, 5000, 00, 59900 };
            param["P330"] = new ushort[] { 0xF31E, 00, 02, 00, 00, 00, 00, 65000 };
            param["P331"] = new ushort[] { 0xF31F, 00, 02, 00, 00, 00, 00, 65000 };

            // change_anothe_param makes P413 and P415 bound each other: P413's maximum is P415's
            // working value, and P415's minimum is P413's working value.
            param["P400"] = new ushort[] { 0xF400, 00, 00, 00, 00, 00, 00, 08 };
            param["P401"] = new ushort[] { 0xF401, 00, 00, 00, 00, 00, 00, 300 };
            param["P402"] = new ushort[] { 0xF402, 00, 00, 00, 00, 5000, 00, 59900 };
            param["P403"] = new ushort[] { 0xF403, 00, 02, 00, 00, 00, 00, 59900 };
            param["P404"] = new ushort[] { 0xF404, 00, 01, 00, 00, 00, 00, 1000 };
            param["P405"] = new ushort[] { 0xF405, 00, 02, 00, 00, 00, 00, 59900 };
            param["P406"] = new ushort[] { 0xF406, 00, 01, 00, 00, 00, 00, 1000 };
            param["P407"] = new ushort[] { 0xF407, 00, 02, 00, 00, 00, 00, 59900 };
            param["P408"] = new ushort[] { 0xF408, 00, 01, 00, 00, 00, 00, 1000 };
            param["P409"] = new ushort[] { 0xF409, 00, 01, 00, 00, 00, 00, 2000 };

            param["P410"] = new ushort[] { 0xF40A, 00, 00, 00, 00, 64, 00, 200 };
            param["P411"] = new ushort[] { 0xF40B, 00, 00, 00, 00, 00, 00, 100 };
            param["P413"] = new ushort[] { 0xF40D, 00, 00, 00, 00, 00, 00, 08 };
            param["P414"] = new ushort[] { 0xF40E, 00, 01, 00, 00, 00, 00, 2000 };
            param["P415"] = new ushort[] { 0xF40F, 00, 01, 00, 00, 00, 00, 1000 };

            param["P500"] = new ushort[] { 0xF500, 00, 00, 00, 00, 00, 00, 01 };
            param["P501"] = new ushort[] { 0xF501, 00, 00, 00, 00, 00, 00, 01 };
            param["P502"] = new ushort[] { 0xF502, 00, 00, 00, 00, 00, 00, 02 };
            param["P503"] = new ushort[] { 0xF503, 00, 02, 00, 00, 50, 00, 10000 };
            param["P504"] = new ushort[] { 0xF504, 00, 01, 00, 00, 800, 600, 800 };
            param["P505"] = new ushort[] { 0xF505, 00, 00, 00, 00, 00, 00, 100 };
            param["P506"] = new ushort[] { 0xF506, 00, 00, 00, 00, 00, 00, 13 };
            param["P507"] = new ushort[] { 0xF507, 00, 00, 00, 00, 20, 00, 100 };
            param["P508"] = new ushort[] { 0xF508, 00, 00, 00, 00, 150, 100, 200 };
            param["P509"] = new ushort[] { 0xF509, 00, 00, 00, 00, 01, 00, 01 };

            param["P510"] = new ushort[] { 0xF50A, 00, 02, 00, 00, 100, 20, 1000 };
            param["P511"] = new ushort[] { 0xF50B, 00, 00, 00, 00, 80, 50, 100 };
            param["P512"] = new ushort[] { 0xF50C, 00, 00, 00, 00, 00, 00, 01 };
            param["P513"] = new ushort[] { 0xF50D, 00, 00, 00, 00, 100, 00, 1000 };
            param["P514"] = new ushort[] { 0xF50E, 00, 01, 00, 00, 10, 00, 600 };
            param["P515"] = new ushort[] { 0xF50F, 00, 01, 00, 00, 200, 00, 500 };
            param["P516"] = new ushort[] { 0xF510, 00, 01, 00, 00, 10, 00, 600 };
            param["P517"] = new ushort[] { 0xF511, 00, 01, 00, 00, 10, 00, 600 };
            param["P518"] = new ushort[] { 0xF512, 00, 01, 00, 00, 50, 00, 600 };
            param["P519"] = new ushort[] { 0xF513, 00, 01, 00, 00, 00, 00, 200 };

            param["P520"] = new ushort[] { 0xF514, 00, 01, 00, 00, 10, 01, 1000 };
            param["P521"] = new ushort[] { 0xF515, 00, 00, 00, 03, 00, 00, 22222 };
            param["P522"] = new ushort[] { 0xF516, 00, 00, 00, 03, 00, 00, 22010 };
            param["P523"] = new ushort[] { 0xF517, 00, 00, 00, 03, 00, 00, 22200 };
            param["P524"] = new ushort[] { 0xF518, 00, 00, 00, 03, 00, 00, 222 };
            param["P526"] = new ushort[] { 0xF51A, 00, 00, 00, 00, 00, 00, 04 };
            // The rows from P527 to P553 have only five slots (0 to 4) and no limit slots. The
            // read loops still fill slot 1, and first_conncetion still copies it to slot 3.
            // cgange_max_min would throw IndexOutOfRangeException on these rows.
            param["P527"] = new ushort[] { 0xF51B, 00, 00, 00, 01 };
            param["P528"] = new ushort[] { 0xF51C, 00, 00, 00, 01 };
            param["P529"] = new ushort[] { 0xF51D, 00, 00, 00, 01 };

            param["P530"] = new ushort[] { 0xF51E, 00, 00, 00, 01 };
            param["P531"] = new ushort[] { 0xF51F, 00, 00, 00, 01 };
            param["P532"] = new ushort[] { 0xF520, 00, 00, 00, 01 };
            param["P533"] = new ushort[] { 0xF521, 00, 00, 00, 01 };
            param["P534"] = new ushort[] { 0xF522, 00, 00, 00, 01 };
            param["P535"] = new ushort[] { 0xF523, 00, 00, 00, 01 };
            param["P536"] = new ushort[] { 0xF524, 00, 00, 00, 01 };
            param["P537"] = new ushort[] { 0xF525, 00, 00, 00, 01 };
            param["P538"] = new ushort[] { 0xF526, 00, 00, 00, 01 };
            param["P539"] = new ushort[] { 0xF527, 00, 00, 00, 01 };

            param["P540"] = new ushort[] { 0xF528, 00, 00, 00, 01 };
            param["P541"] = new ushort[] { 0xF529, 00, 00, 00, 01 };
            param["P542"] = new ushort[] { 0xF52A, 00, 00, 00, 01 };
            param["P543"] = new ushort[] { 0xF52B, 00, 00, 00, 01 };
            param["P544"] = new ushort[] { 0xF52C, 00, 00, 00, 01 };
            param["P545"] = new ushort[] { 0xF52D, 00, 00, 00, 01 };
            param["P546"] = new ushort[] { 0xF52E, 00, 00, 00, 01 };
            param["P547"] = new ushort[] { 0xF52F, 00, 00, 00, 01 };
            param["P548"] = new ushort[] { 0xF530, 00, 00, 00, 01 };
            param["P549"] = new ushort[] { 0xF531, 00, 00, 00, 01 };

            param["P550"] = new ushort[] { 0xF532, 00, 00, 00, 01 };
            param["P551"] = new ushort[] { 0xF533, 00, 00, 00, 01 };
            param["P552"] = new ushort[] { 0xF534, 00, 00, 00, 01 };
            param["P553"] = new ushort[] { 0xF535, 00, 00, 00, 01 };
            param["P556"] = new ushort[] { 0xF538, 00, 01, 00, 00, 1000, 00, 1000 };
            param["P560"] = new ushort[] { 0xF53C, 00, 01, 00, 00, 900, 600, 1000 };

            // In change_anothe_param, P611 in this group takes P010's working value as its upper
            // limit.
            param["P600"] = new ushort[] { 0xF600, 00, 00, 00, 00, 01, 00, 50 };
            param["P601"] = new ushort[] { 0xF601, 00, 00, 00, 00, 02, 00, 50 };
            param["P602"] = new ushort[] { 0xF602, 00, 00, 00, 00, 04, 00, 50 };
            param["P603"] = new ushort[] { 0xF603, 00, 00, 00, 00, 06, 00, 50 };
            param["P604"] = new ushort[] { 0xF604, 00, 00, 00, 00, 12, 00, 50 };
            param["P605"] = new ushort[] { 0xF605, 00, 00, 00, 00, 13, 00, 50 };
            param["P606"] = new ushort[] { 0xF606, 00, 00, 00, 00, 00, 00, 50 };
            param["P607"] = new ushort[] { 0xF607, 00, 00, 00, 00, 00, 00, 50 };
            param["P608"] = new ushort[] { 0xF608, 00, 00, 00, 00, 00, 00, 50 };
            param["P609"] = new ushort[] { 0xF609, 00, 00, 00, 00, 00, 00, 50 };

            // Several rows in this group, such as P610 and P611, keep a slot 4 value of 3 like
            // some other groups. No method in this class reads slot 4.
            param["P610"] = new ushort[] { 0xF60A, 00, 00, 00, 03, 00, 00, 11111 };
            param["P611"] = new ushort[] { 0xF60B, 00, 00, 00, 03, 00, 00, 11111 };
            param["P612"] = new ushort[] { 0xF60C, 00, 03, 00, 00, 10, 00, 1000 };
            param["P613"] = new ushort[] { 0xF60D, 00, 00, 00, 00, 00, 00, 03 };
            param["P614"] = new ushort[] { 0xF60E, 00, 03, 00, 00, 1000, 01, 65535 };
            param["P615"] = new ushort[] { 0xF60F, 00, 01, 00, 00, 00, 00, 36000 };
            param["P616"] = new ushort[] { 0xF610, 00, 01, 00, 00, 00, 00, 36000 };
            param["P617"] = new ushort[] { 0xF611, 00, 01, 00, 00, 00, 00, 36000 };
            param["P618"] = new ushort[] { 0xF612, 00, 02, 00, 00, 00, 00, 1000 };
            param["P619"] = new ushort[] { 0xF613, 00, 01, 00, 02, 00, 64536, 1000 };

            param["P620"] = new ushort[] { 0xF614, 00, 02, 00, 00, 1000, 00, 1000 };
            param["P621"] = new ushort[] { 0xF615, 00, 01, 00, 02, 1000, 64536, 1000 };
            param["P622"] = new ushort[] { 0xF616, 00, 02, 00, 00, 10, 00, 1000 };
            param["P623"] = new ushort[] { 0xF617, 00, 01, 00, 00, 00, 00, 1000 };
            param["P624"] = new ushort[] { 0xF618, 00, 01, 00, 02, 00, 64536, 1000 };
            param["P625"] = new ushort[] { 0xF619, 00, 01, 00, 00, 00, 00, 1000 };
            param["P626"] = new ushort[] { 0xF61A, 00, 01, 00, 00, 1000, 64536, 1000 };
            param["P627"] = new ushort[] { 0xF61B, 00, 01, 00, 00, 00, 00, 1000 };
            param["P628"] = new ushort[] { 0xF61C, 00, 01, 00, 02, 10, 64536, 1000 };
            param["P629"] = new ushort[] { 0xF61D, 00, 01, 00, 02, 00, 64536, 1000 };

            param["P630"] = new ushort[] { 0xF61E, 00, 01, 00, 02, 400, 64536, 1000 };
            param["P631"] = new ushort[] { 0xF61F, 00, 01, 00, 02, 1000, 64536, 1000 };
            param["P632"] = new ushort[] { 0xF620, 00, 01, 00, 00, 10, 00, 1000 };
            param["P633"] = new ushort[] { 0xF621, 00, 01, 00, 02, 00, 00, 10000 };
            param["P634"] = new ushort[] { 0xF622, 00, 01, 00, 00, 00, 64536, 1000 };
            param["P635"] = new ushort[] { 0xF623, 00, 01, 00, 00, 50000, 00, 10000 };
            param["P636"] = new ushort[] { 0xF624, 00, 01, 00, 00, 1000, 64536, 1000 };
            param["P637"] = new ushort[] { 0xF625, 00, 01, 00, 00, 10, 00, 1000 };
            param["P638"] = new ushort[] { 0xF626, 00, 01, 00, 03, 321, 111, 555 };
            param["P639"] = new ushort[] { 0xF627, 00, 01, 00, 03, 00, 00, 111 };

            param["P640"] = new ushort[] { 0xF628, 00, 01, 00, 02, 305, 64536, 1000 };
            param["P641"] = new ushort[] { 0xF629, 00, 01, 00, 02, 00, 64536, 1000 };
            param["P642"] = new ushort[] { 0xF62A, 00, 01, 00, 00, 300, 64536, 1000 };
            param["P643"] = new ushort[] { 0xF62B, 00, 01, 00, 02, 300, 64536, 1000 };
            param["P644"] = new ushort[] { 0xF62C, 00, 01, 00, 02, 600, 64536, 1000 };
            param["P645"] = new ushort[] { 0xF62D, 00, 01, 00, 02, 600, 64536, 1000 };
            param["P646"] = new ushort[] { 0xF62E, 00, 01, 00, 02, 1000, 64536, 1000 };
            param["P647"] = new ushort[] { 0xF62F, 00, 01, 00, 02, 1000, 64536, 1000 };
            param["P648"] = new ushort[] { 0xF630, 00, 01, 00, 02, 1000, 64536, 1000 };
            param["P649"] = new ushort[] { 0xF631, 00, 01, 00, 02, 64536, 64536, 1000 };

            param["P650"] = new ushort[] { 0xF632, 00, 01, 00, 02, 65236, 64536, 1000 };
            param["P651"] = new ushort[] { 0xF633, 00, 01, 00, 02, 65236, 64536, 1000 };
            param["P652"] = new ushort[] { 0xF634, 00, 01, 00, 02, 350, 64536, 1000 };
            param["P653"] = new ushort[] { 0xF635, 00, 01, 00, 02, 300, 64536, 1000 };
            param["P654"] = new ushort[] { 0xF636, 00, 01, 00, 02, 1000, 64536, 1000 };
            param["P655"] = new ushort[] { 0xF637, 00, 01, 00, 02, 1000, 64536, 1000 };
            param["P664"] = new ushort[] { 0xF640, 00, 01, 00, 02, 00, 64536, 1000 };
            param["P665"] = new ushort[] { 0xF641, 00, 01, 00, 02, 05, 00, 1000 };
            param["P666"] = new ushort[] { 0xF643, 00, 01, 00, 02, 00, 64536, 1000 };
            param["P667"] = new ushort[] { 0xF644, 00, 01, 00, 00, 05, 00, 1000 };
            param["P668"] = new ushort[] { 0xF645, 00, 01, 00, 02, 05, 64536, 1000 };
            param["P669"] = new ushort[] { 0xF646, 00, 01, 00, 00, 00, 00, 1000 };

            param["P700"] = new ushort[] { 0xF700, 00, 00, 00, 00, 00, 00, 01 };
            param["P701"] = new ushort[] { 0xF701, 00, 00, 00, 00, 00, 00, 40 };
            param["P702"] = new ushort[] { 0xF702, 00, 00, 00, 00, 03, 00, 40 };
            param["P703"] = new ushort[] { 0xF703, 00, 00, 00, 00, 00, 00, 40 };
            param["P704"] = new ushort[] { 0xF704, 00, 00, 00, 00, 01, 00, 40 };
            param["P706"] = new ushort[] { 0xF706, 00, 00, 00, 03, 00, 00, 1111 };
            param["P707"] = new ushort[] { 0xF707, 00, 01, 00, 00, 00, 00, 36000 };
            param["P708"] = new ushort[] { 0xF708, 00, 01, 00, 00, 00, 00, 36000 };
            param["P709"] = new ushort[] { 0xF709, 00, 01, 00, 00, 00, 00, 36000 };

            param["P710"] = new ushort[] { 0xF70A, 00, 01, 00, 00, 00, 00, 36000 };
            param["P712"] = new ushort[] { 0xF70C, 00, 00, 00, 00, 00, 00, 16 };
            param["P713"] = new ushort[] { 0xF70D, 00, 00, 00, 00, 00, 00, 16 };
            param["P714"] = new ushort[] { 0xF70E, 00, 00, 00, 00, 00, 00, 16 };
            param["P715"] = new ushort[] { 0xF70F, 00, 01, 00, 00, 00, 64536, 1000 };
            param["P716"] = new ushort[] { 0xF710, 00, 02, 00, 00, 100, 64536, 1000 };
            param["P717"] = new ushort[] { 0xF711, 00, 02, 00, 00, 00, 64536, 1000 };
            param["P718"] = new ushort[] { 0xF712, 00, 02, 00, 00, 100, 64536, 1000 };
            param["P719"] = new ushort[] { 0xF713, 00, 02, 00, 00, 00, 00, 1000 };

            param["P720"] = new ushort[] { 0xF714, 00, 02, 00, 00, 00, 00, 1000 };
            param["P721"] = new ushort[] { 0xF715, 00, 02, 00, 00, 00, 00, 1000 };
            param["P722"] = new ushort[] { 0xF716, 00, 02, 00, 00, 00, 01, 5000 };

            param["P800"] = new ushort[] { 0xF800, 00, 00, 00, 01 };
            param["P802"] = new ushort[] { 0xF802, 00, 00, 00, 00, 00, 00, 01 };
            param["P803"] = new ushort[] { 0xF803, 00, 00, 00, 00, 00, 00, 65535 };
            param["P804"] = new ushort[] { 0xF804, 00, 00, 00, 00, 00, 00, 65535 };
            param["P805"] = new ushort[] { 0xF805, 00, 00, 00, 00, 00, 00, 65535 };
            param["P806"] = new ushort[] { 0xF806, 00, 04, 00, 00, 00, 01, 65000 };
            param["P807"] = new ushort[] { 0xF807, 00, 01, 00, 01 };
            param["P808"] = new ushort[] { 0xF808, 00, 01, 00, 01 };
            param["P809"] = new ushort[] { 0xF809, 00, 01, 00, 01 };

            param["P810"] = new ushort[] { 0xF80A, 00, 00, 00, 01 };
            param["P811"] = new ushort[] { 0xF80B, 00, 00, 00, 01 };
            param["P812"] = new ushort[] { 0xF80C, 00, 00, 00, 00, 01, 00, 03 };
            param["P813"] = new ushort[] { 0xF80D, 00, 00, 00, 01 };
            param["P814"] = new ushort[] { 0xF80E, 00, 00, 00, 01 };

            // In change_anothe_param, P955 in this group takes P010's working value as its upper
            // limit; read_new_file resets it to 0 to 1000.
            param["P900"] = new ushort[] { 0xF900, 00, 00, 00, 00, 01, 00, 01 };
            param["P901"] = new ushort[] { 0xF901, 00, 02, 00, 00, 100, 20, 1000 };
            param["P902"] = new ushort[] { 0xF902, 00, 00, 00, 00, 80, 50, 100 };
            param["P903"] = new ushort[] { 0xF903, 00, 00, 00, 00, 30, 00, 100 };
            param["P904"] = new ushort[] { 0xF904, 00, 01, 00, 00, 600, 2000, 20000 };
            param["P905"] = new ushort[] { 0xF905, 00, 00, 00, 00, 20, 00, 100 };
            param["P906"] = new ushort[] { 0xF906, 00, 00, 00, 00, 150, 50, 200 };
            param["P907"] = new ushort[] { 0xF907, 00, 00, 00, 00, 00, 00, 01 };
            param["P908"] = new ushort[] { 0xF908, 00, 01, 00, 00, 6000, 2000, 20000 };
            param["P909"] = new ushort[] { 0xF909, 00, 00, 00, 00, 00, 00, 20 };

            param["P910"] = new ushort[] { 0xF90A, 00, 00, 00, 00, 00, 00, 01 };
            param["P911"] = new ushort[] { 0xF90B, 00, 01, 00, 00, 10, 01, 1000 };
            param["P912"] = new ushort[] { 0xF90C, 00, 00, 00, 03, 11, 00, 11 };
            param["P913"] = new ushort[] { 0xF90D, 00, 00, 00, 00, 01, 00, 01 };
            // Most rows from P914 to P944 have five slots and no limits. The read loops and
            // first_conncetion treat them like any other entry.
            param["P914"] = new ushort[] { 0xF90E, 00, 00, 00, 01 };
            param["P915"] = new ushort[] { 0xF90F, 00, 00, 00, 01 };
            param["P916"] = new ushort[] { 0xF910, 00, 00, 00, 01 };
            param["P917"] = new ushort[] { 0xF911, 00, 02, 00, 01 };
            param["P918"] = new ushort[] { 0xF912, 00, 02, 00, 01 };
            param["P919"] = new ushort[] { 0xF913, 00, 01, 00, 01 };

            param["P920"] = new ushort[] { 0xF914, 00, 00, 00, 01 };
            param["P921"] = new ushort[] { 0xF915, 00, 00, 00, 01 };
            param["P922"] = new ushort[] { 0xF916, 00, 00, 00, 01 };
            param["P923"] = new ushort[] { 0xF917, 00, 00, 00, 01 };
            param["P924"] = new ushort[] { 0xF918, 00, 01, 00, 01 };
            param["P927"] = new ushort[] { 0xF91B, 00, 02, 00, 01 };
            param["P928"] = new ushort[] { 0xF91C, 00, 02, 00, 01 };
            param["P929"] = new ushort[] { 0xF91D, 00, 01, 00, 01 };

            param["P930"] = new ushort[] { 0xF91E, 00, 02, 00, 01 };
            param["P931"] = new ushort[] { 0xF91F, 00, 00, 00, 01 };
            param["P932"] = new ushort[] { 0xF920, 00, 00, 00, 01 };
            param["P933"] = new ushort[] { 0xF921, 00, 00, 00, 01 };
            param["P934"] = new ushort[] { 0xF922, 00, 01, 00, 01 };
            param["P937"] = new ushort[] { 0xF925, 00, 02, 00, 01 };
            param["P938"] = new ushort[] { 0xF926, 00, 02, 00, 01 };
            param["P939"] = new ushort[] { 0xF927, 00, 01, 00, 01 };

            param["P940"] = new ushort[] { 0xF928, 00, 00, 00, 01 };
            param["P941"] = new ushort[] { 0xF929, 00, 00, 00, 01 };
            param["P942"] = new ushort[] { 0xF92A, 00, 00, 00, 01 };
            param["P943"] = new ushort[] { 0xF92B, 00, 00, 00, 01 };
            param["P944"] = new ushort[] { 0xF92C, 00, 01, 00, 01 };
            param["P947"] = new ushort[] { 0xF92F, 00, 00, 00, 03, 00, 00, 22222 };
            param["P949"] = new ushort[] { 0xF931, 00, 00, 00, 03, 00, 00, 22222 };

            param["P954"] = new ushort[] { 0xF936, 00, 00, 00, 00, 00, 00, 04 };
            param["P955"] = new ushort[] { 0xF937, 00, 01, 00, 00, 1000, 00, 1000 };
            param["P959"] = new ushort[] { 0xF93B, 00, 00, 00, 00, 00, 00, 02 };
            param["P960"] = new ushort[] { 0xF93C, 00, 00, 00, 00, 85, 80, 100 };
            param["P961"] = new ushort[] { 0xF93D, 00, 02, 00, 00, 500, 00, 10000 };
            param["P962"] = new ushort[] { 0xF93E, 00, 00, 00, 00, 80, 60, 100 };
            param["P963"] = new ushort[] { 0xF93F, 00, 00, 00, 00, 00, 00, 01 };
            param["P964"] = new ushort[] { 0xF940, 00, 01, 00, 00, 100, 00, 1000 };
            param["P965"] = new ushort[] { 0xF941, 00, 01, 00, 00, 10, 00, 600 };

            // change_anothe_param gives PA08 P010's working value as its upper limit. It also
            // makes PA19 and PA20 bound each other.
            param["PA00"] = new ushort[] { 0xFA00, 00, 00, 00, 00, 00, 00, 06 };
            param["PA01"] = new ushort[] { 0xFA01, 00, 01, 00, 00, 500, 00, 1000 };
            param["PA02"] = new ushort[] { 0xFA02, 00, 00, 00, 00, 00, 00, 08 };
            param["PA03"] = new ushort[] { 0xFA03, 00, 00, 00, 00, 00, 00, 01 };
            param["PA04"] = new ushort[] { 0xFA04, 00, 00, 00, 00, 1000, 00, 65535 };
            param["PA05"] = new ushort[] { 0xFA05, 00, 01, 00, 00, 200, 00, 1000 };
            param["PA06"] = new ushort[] { 0xFA06, 00, 02, 00, 00, 200, 01, 1000 };
            param["PA07"] = new ushort[] { 0xFA07, 00, 03, 00, 00, 00, 00, 1000 };
            param["PA08"] = new ushort[] { 0xFA08, 00, 02, 00, 00, 00, 00, 32000 };
            param["PA09"] = new ushort[] { 0xFA09, 00, 01, 00, 00, 00, 00, 1000 };

            param["PA10"] = new ushort[] { 0xFA0A, 00, 02, 00, 00, 10, 00, 10000 };
            param["PA11"] = new ushort[] { 0xFA0B, 00, 02, 00, 00, 00, 00, 65000 };
            param["PA12"] = new ushort[] { 0xFA0C, 00, 02, 00, 00, 00, 00, 6000 };
            param["PA13"] = new ushort[] { 0xFA0D, 00, 02, 00, 00, 00, 00, 6000 };
            param["PA15"] = new ushort[] { 0xFA0F, 00, 01, 00, 00, 200, 00, 1000 };
            param["PA16"] = new ushort[] { 0xFA10, 00, 02, 00, 00, 200, 01, 1000 };
            param["PA17"] = new ushort[] { 0xFA11, 00, 03, 00, 00, 00, 00, 10000 };
            param["PA18"] = new ushort[] { 0xFA12, 00, 00, 00, 00, 00, 00, 02 };
            param["PA19"] = new ushort[] { 0xFA13, 00, 01, 00, 00, 200, 00, 1000 };
            param["PA20"] = new ushort[] { 0xFA14, 00, 01, 00, 00, 800, 00, 1000 };

            param["PA21"] = new ushort[] { 0xFA15, 00, 01, 00, 00, 00, 00, 1000 };
            param["PA22"] = new ushort[] { 0xFA16, 00, 02, 00, 00, 00, 00, 65000 };
            param["PA23"] = new ushort[] { 0xFA17, 00, 02, 00, 00, 100, 00, 10000 };
            param["PA24"] = new ushort[] { 0xFA18, 00, 02, 00, 00, 100, 00, 10000 };
            param["PA26"] = new ushort[] { 0xFA1A, 00, 01, 00, 00, 00, 00, 1000 };
            param["PA27"] = new ushort[] { 0xFA1B, 00, 01, 00, 00, 00, 00, 200 };
            param["PA28"] = new ushort[] { 0xFA1C, 00, 00, 00, 00, 01, 00, 01 };

            // PC00 to PC15 have identical rows apart from slot 0. From PC18 to PC49, even codes
            // have limit 0 to 65000 and odd codes have limit 0 to 3.
            param["PC00"] = new ushort[] { 0xFC00, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC01"] = new ushort[] { 0xFC01, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC02"] = new ushort[] { 0xFC02, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC03"] = new ushort[] { 0xFC03, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC04"] = new ushort[] { 0xFC04, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC05"] = new ushort[] { 0xFC05, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC06"] = new ushort[] { 0xFC06, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC07"] = new ushort[] { 0xFC07, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC08"] = new ushort[] { 0xFC08, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC09"] = new ushort[] { 0xFC09, 00, 01, 00, 02, 00, 64536, 1000 };

            param["PC10"] = new ushort[] { 0xFC0A, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC11"] = new ushort[] { 0xFC0B, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC12"] = new ushort[] { 0xFC0C, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC13"] = new ushort[] { 0xFC0D, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC14"] = new ushort[] { 0xFC0E, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC15"] = new ushort[] { 0xFC0F, 00, 01, 00, 02, 00, 64536, 1000 };
            param["PC16"] = new ushort[] { 0xFC10, 00, 00, 00, 00, 00, 00, 02 };
            param["PC17"] = new ushort[] { 0xFC11, 00, 00, 00, 03, 00, 00, 11 };
            param["PC18"] = new ushort[] { 0xFC12, 00, 00, 00, 00, 00, 00, 65000 };
            param["PC19"] = new ushort[] { 0xFC13, 00, 00, 00, 00, 00, 00, 03 };

            param["PC20"] = new ushort[] { 0xFC14, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC21"] = new ushort[] { 0xFC15, 00, 00, 00, 00, 00, 00, 03 };
            param["PC22"] = new ushort[] { 0xFC16, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC23"] = new ushort[] { 0xFC17, 00, 00, 00, 00, 00, 00, 03 };
            param["PC24"] = new ushort[] { 0xFC18, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC25"] = new ushort[] { 0xFC19, 00, 00, 00, 00, 00, 00, 03 };
            param["PC26"] = new ushort[] { 0xFC1A, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC27"] = new ushort[] { 0xFC1B, 00, 00, 00, 00, 00, 00, 03 };
            param["PC28"] = new ushort[] { 0xFC1C, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC29"] = new ushort[] { 0xFC1D, 00, 00, 00, 00, 00, 00, 03 };

            param["PC30"] = new ushort[] { 0xFC1E, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC31"] = new ushort[] { 0xFC1F, 00, 00, 00, 00, 00, 00, 03 };
            param["PC32"] = new ushort[] { 0xFC20, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC33"] = new ushort[] { 0xFC21, 00, 00, 00, 00, 00, 00, 03 };
            param["PC34"] = new ushort[] { 0xFC22, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC35"] = new ushort[] { 0xFC23, 00, 00, 00, 00, 00, 00, 03 };
            param["PC36"] = new ushort[] { 0xFC24, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC37"] = new ushort[] { 0xFC25, 00, 00, 00, 00, 00, 00, 03 };
            param["PC38"] = new ushort[] { 0xFC26, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC39"] = new ushort[] { 0xFC27, 00, 00, 00, 00, 00, 00, 03 };

            param["PC40"] = new ushort[] { 0xFC28, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC41"] = new ushort[] { 0xFC29, 00, 00, 00, 00, 00, 00, 03 };
            param["PC42"] = new ushort[] { 0xFC2A, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC43"] = new ushort[] { 0xFC2B, 00, 00, 00, 00, 00, 00, 03 };
            param["PC44"] = new ushort[] { 0xFC2C, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC45"] = new ushort[] { 0xFC2D, 00, 00, 00, 00, 00, 00, 03 };
            param["PC46"] = new ushort[] { 0xFC2E, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC47"] = new ushort[] { 0xFC2F, 00, 00, 00, 00, 00, 00, 03 };
            param["PC48"] = new ushort[] { 0xFC30, 00, 01, 00, 00, 00, 00, 65000 };
            param["PC49"] = new ushort[] { 0xFC31, 00, 00, 00, 00, 00, 00, 03 };

            param["PC50"] = new ushort[] { 0xFC32, 00, 00, 00, 00, 00, 00, 01 };
            param["PC51"] = new ushort[] { 0xFC33, 00, 00, 00, 00, 00, 00, 06 };

            // PD rows use the same eight-slot layout. The client's connection settings in this
            // class come from read_from_modbus arguments or reset_toZavod, never from these
            // entries.
            param["PD00"] = new ushort[] { 0xFD00, 00, 00, 00, 00, 5, 00, 08 };
            param["PD01"] = new ushort[] { 0xFD01, 00, 00, 00, 00, 03, 00, 03 };
            param["PD02"] = new ushort[] { 0xFD02, 00, 00, 00, 00, 1, 00, 247 };
            param["PD03"] = new ushort[] { 0xFD03, 00, 00, 00, 00, 2, 00, 20 };
            param["PD04"] = new ushort[] { 0xFD04, 00, 01, 00, 00, 00, 00, 600 };
            param["PD05"] = new ushort[] { 0xFD05, 00, 00, 00, 00, 1, 00, 1 };
            param["PD06"] = new ushort[] { 0xFD06, 00, 00, 00, 00, 00, 00, 1 };

            // Descriptions are display text only; no method parses them. Keys are set with the
            // indexer, so a repeated key overwrites the earlier text. Several codes share
            // identical text (P522 and P523, P610 and P611, P842 and P843), so the text cannot
            // identify a code.
            param_dis["P000"] = "Тип ПЧ";
            param_dis["P001"] = "Режим управления";
            param_dis["P002"] = "Источник команд пуск/стоп";
            param_dis["P003"] = "Источник задания частоты A";
            param_dis["P004"] = "Источник задания частоты B";
            param_dis["P005"] = "Верхний предел В при комб.";
            param_dis["P006"] = "Диапазон регул. В при комб., %";
            param_dis["P007"] = "Взаимодействие А и В";
            // P010 is set between P007 and P008. Only lookups by key use this dictionary, so the
            // insertion position has no effect.
            param_dis["P010"] = "Максимальная частотота, Гц";
            param_dis["P008"] = "Опорная частота (Панель), %";
            param_dis["P009"] = "Направлние вращения";
            param_dis["P011"] = "Источ. задания верх. частоты";
            param_dis["P012"] = "Верх. предельная частота, Гц";
            param_dis["P013"] = "Смещение верх. предел (AI), Гц";
            param_dis["P014"] = "Ниж. предельная чатота, Гц";
            param_dis["P015"] = "Несущая частота, кГц";
            param_dis["P016"] = "Подстройка несущей от темпер.";
            param_dis["P017"] = "Время разгона 1, с";
            param_dis["P018"] = "Время замедлениея 1, с";
            param_dis["P019"] = "Сдвиг точек разгона";
            param_dis["P021"] = "Смещение вспом. источ А и В, Гц";
            param_dis["P023"] = "Сохр. опорной частоты после откл.";
            param_dis["P025"] = "Достиж. частоты за время разг/зам. ";
            param_dis["P026"] = "Базовая частота при работе с панели";
            param_dis["P027"] = "Привязка источ. команд пуск/останов";
            param_dis["P100"] = "Тип электродвигателя";
            param_dis["P101"] = "Номин. мощность двигателя, кВт";
            param_dis["P102"] = "Номин. напряжение двигателя, В";
            param_dis["P103"] = "Номин. ток двигателя, А";
            param_dis["P104"] = "Номин. частота двигателя, Гц";
            param_dis["P105"] = "Номин. скорость вращ. двигателя, об/мин";
            param_dis["P106"] = "Сопротивление обмотки статора, Ом";
            param_dis["P107"] = "Сопротивление обмотки ротора, Ом";
            param_dis["P108"] = "Индуктивность рассеяния двигателя, мГн";
            param_dis["P109"] = "Взаимная индуктивность двигателя, мГн";
            param_dis["P110"] = "Ток холостого хода, А";
            param_dis["P300"] = "Тип кривой U/f";
            param_dis["P301"] = "Повышен крутящего момента, %";
            param_dis["P302"] = "Частота отсечки повыш. крут. момента, Гц";
            param_dis["P303"] = "Частота точки 1, Гц";
            param_dis["P304"] = "Напряжен точки 1, В";
            param_dis["P305"] = "Частота точки 2, Гц";
            param_dis["P306"] = "Напряжение точки 2, В";
            param_dis["P307"] = "Частота точки 3, Гц";
            param_dis["P308"] = "Напряжение точки 3, В";
            param_dis["P309"] = "Компенсация скольжения при скаляр. управ., %";
            param_dis["P310"] = "Коэффициент перевозбуждения при скаляр. управ.";
            param_dis["P311"] = "Коэффициент подавления колеб при скаляр. управ.";
            param_dis["P318"] = "Перегрузочная способность";
            param_dis["P322"] = "Напряжение срабатывания защиты на ЗПТ, В";
            param_dis["P323"] = "Защита по перенапряжен на ЗПТ";
            param_dis["P400"] = "Функция клеммы DI1";
            param_dis["P401"] = "Функция клеммы DI2";
            param_dis["P402"] = "Функция клеммы DI3";
            param_dis["P403"] = "Функция клеммы DI4";
            param_dis["P404"] = "Функция клеммы DI5";
            param_dis["P410"] = "Время фильтрации цифровых входов";
            param_dis["P411"] = "Режим управления с клемм";
            param_dis["P412"] = "Скорость изм. опор. частоты при ее задании с кнопок";
            param_dis["P413"] = "Нижний предел аналогового входа AI1";
            param_dis["P414"] = "Опорный сигнал, соответствующий нижнему пределу аналогового входа AI1";
            param_dis["P415"] = "Верхний предел аналогового входа AI1";
            param_dis["P416"] = "Опорный сигнал, соответствующий верхнему пределу аналогового входа AI1";
            param_dis["P417"] = "Время фильтрования AI1";
            param_dis["P428"] = "Минимальная частота импульсного входа (DI5)";
            param_dis["P429"] = "Опорный сигнал, соответствующей минимальной частоте импульсного входа (DI5)";
            param_dis["P430"] = "Максимальная частота импульсного входа (DI5)";
            param_dis["P431"] = "Опорный сигнал, соответствующей максимальной частоте импульсного входа (DI5)";
            param_dis["P432"] = "Время фильтрации импульсного входа (DI5)";
            param_dis["P435"] = "Задержка срабатывания DI1";
            param_dis["P436"] = "Задержка срабатывания DI2";
            param_dis["P437"] = "Задержка срабатывания DI3";
            param_dis["P438"] = "Выбор типа логики для цифровых входов DI";
            param_dis["P439"] = "Выбор работы аналогового входа AI1";
            param_dis["P502"] = "Функция выходного реле T/A-T/B-T/C";
            param_dis["P504"] = "";
            param_dis["P506"] = "Функция FM в режиме высокочастотного импульсного выхода";
            param_dis["P507"] = "Функция аналогового выхода AOI";
            param_dis["P509"] = "Максимальная выходная частота FM в режиме высокочастотного импульсного выхода";
            param_dis["P510"] = "Коэффициент смещения AO1";
            param_dis["P511"] = "Коэффициент усиления AO1";
            param_dis["P518"] = "Время задержки реле T/A-T/C";
            param_dis["P519"] = "Время задержки реле T/A-T/B";
            param_dis["P520"] = "Время задержки DO1";
            param_dis["P522"] = "Выбор типа логики для выходов";
            param_dis["P523"] = "Выбор типа логики для выходов";
            param_dis["P600"] = "Режим запуска";
            param_dis["P601"] = "Режим контроля скорости (автоподхвата)";
            param_dis["P602"] = "Коэффициент быстродействия отслеживания скорости";
            param_dis["P603"] = "Частота запуска";
            param_dis["P604"] = "Время удержания частоты запуска";
            param_dis["P605"] = "Ток динамического торможения перед запуском";
            param_dis["P606"] = "Время динамического торможения перед запуском";
            param_dis["P607"] = "Режим разгона / замедления";
            param_dis["P608"] = "Начальный участок S-образной характеристики";
            param_dis["P609"] = "Последний участок S-образной характеристики";
            param_dis["P610"] = "Режим останова";
            param_dis["P611"] = "Режим останова";
            param_dis["P612"] = "Время ожидания торможения постоянным током";
            param_dis["P613"] = "Ток торможения постоянным током";
            param_dis["P614"] = "Время торможения постоянным током";
            param_dis["P615"] = "Коэффициент торможения";
            param_dis["P701"] = "Функция кнопки P";
            param_dis["P702"] = "Кнопка СТОП/СБРОС";
            param_dis["P703"] = "Отображаемые параметры мониторинга в режиме работы (основные)";
            param_dis["P704"] = "Отображаемые параметры мониторинга в режиме работы (дополнительные)";
            param_dis["P705"] = "Отображаемые параметры мониторинга в режиме останова";
            param_dis["P706"] = "Коэффициент отображения скорости электродвигателя";
            param_dis["P707"] = "Текущая температура силового модуля";
            param_dis["P708"] = "Версия программного обеспечения";
            param_dis["P709"] = "Суммарное время работы";
            param_dis["P710"] = "Версия силового модуля";
            param_dis["P711"] = "Версия ПО платы управления";
            param_dis["P712"] = "Количество разрядов после запятой для отображения скорости электродвигателя";
            param_dis["P713"] = "Суммарное время включения питания";
            param_dis["P714"] = "Суммарное энергопотребление";
            param_dis["P800"] = "Частота толчкового режима";
            param_dis["P801"] = "Время разгона для толчкового режима";
            param_dis["P802"] = "Время замедления для толчкового режима";
            param_dis["P803"] = "Время разгона 2";
            param_dis["P804"] = "Время замедления 2";
            param_dis["P805"] = "Время разгона 3";
            param_dis["P806"] = "Время замедления 3";
            param_dis["P807"] = "Время разгона 4";
            param_dis["P808"] = "Время замедления 4";
            param_dis["P809"] = "Частота скачкообразной перестройки 1";
            param_dis["P810"] = "Частота скачкообразной перестройки 2";
            param_dis["P814"] = "Действие при выставлении частоты ниже нижней предельной";
            param_dis["P816"] = "Порог суммарного времени включения питания";
            param_dis["P817"] = "Порог суммарного времени работы";
            param_dis["P818"] = "Защита от автоматического перезапуска";
            param_dis["P819"] = "Значение частоты FDT1";
            param_dis["P820"] = "Диапазон обнаружения частоты FDT1";
            param_dis["P821"] = "Диапазон обнаружения частоты регистрации";
            param_dis["P822"] = "Скачкообразная перестройка частоты во время разгона / замедления";
            param_dis["P825"] = "Частота переключения между временем разгона 1 и временем разгона 2";
            param_dis["P826"] = "Частота переключения между временем замедления 1 и временем замедления 2";
            param_dis["P827"] = "Приоритет толчкового режима при управлении с клемм";
            param_dis["P828"] = "Значение частоты FDT2";
            param_dis["P829"] = "Диапазон обнаружения частоты FDT2";
            param_dis["P830"] = "Уровень частоты 1";
            param_dis["P831"] = "Диапазон частоты 1";
            param_dis["P832"] = "Уровень частоты 2";
            param_dis["P833"] = "Диапазон частоты 2";
            param_dis["P834"] = "Уровень тока холостого хода";
            param_dis["P835"] = "Задержка обнаружения холостого хода";
            param_dis["P836"] = "Уровень перегрузки электродвигателя";
            param_dis["P837"] = "Задержка обнаружения перегрузки электродвигателя";
            param_dis["P838"] = "Уровень тока 1";
            param_dis["P839"] = "Диапазон тока 1";
            param_dis["P840"] = "Уровень тока 2";
            param_dis["P841"] = "Диапазон тока 2";
            param_dis["P842"] = "Отсчет времени";
            param_dis["P843"] = "Отсчет времени";
            param_dis["P844"] = "Задание времени отсчета";
            param_dis["P845"] = "Нижний предел уровня сигнала AI1";
            param_dis["P846"] = "Верхний предел уровня сигнала AI1";
            param_dis["P847"] = "Порог температуры силового модуля";
            param_dis["P848"] = "Управление вентилятором охлаждения";
            param_dis["P849"] = "Частота пробуждения из спящего режима";
            param_dis["P850"] = "Время задержки пробуждения из спящего режима";
            param_dis["P851"] = "Частота перехода в спящий режим";
            param_dis["P852"] = "Время задержки перехода в спящий режим";
            param_dis["P853"] = "Уставка текущего времени работы";
            param_dis["P854"] = "Коэффициент коррекции выходной мощности";
            param_dis["P855"] = "Время замедления для аварийного останова";
            param_dis["P900"] = "Защита от перегрузки электродвигателя";
            param_dis["P901"] = "Коэффициент защиты электродвигателя";
            param_dis["P902"] = "Уставка предупреждения о перегрузке";
            param_dis["P903"] = "Чувствительность защиты при перенапряжении";
            param_dis["P904"] = "Порог срабатывания защиты при перенапряжении";
            param_dis["P905"] = "Чувствительность защиты при превышении тока";
            param_dis["P906"] = "Порог срабатывания защиты при превышении тока";
            param_dis["P907"] = "Защита от КЗ на землю при включении";
            param_dis["P908"] = "Напряжение активации тормозного модуля";
            param_dis["P909"] = "Количество автосбросов после возникновения ошибки";
            param_dis["P910"] = "Срабатывание выходных клемм при перезапуске после возникновения ошибки";
            param_dis["P911"] = "Время задержки при перезапуске после возникновения ошибки";
            param_dis["P912"] = "Выбор защиты от потери входной фазы / выключения шунтирующего контактора";
            param_dis["P913"] = "Защита от обрыва выходной фазы";
            param_dis["P914"] = "Ошибка 3";
            param_dis["P915"] = "Ошибка 2";
            // This text contains a newline, and P959's contains a tab. Both reach callers of
            // return_dict_dis unchanged.
            param_dis["P916"] = "Ошибка 1\n (последняя)";
            param_dis["P917"] = "Частота при возникновении ошибки 1";
            param_dis["P918"] = "Ток при возникновении ошибки 1";
            param_dis["P919"] = "Напряжение ЗПТ при возникновении ошибки 1";
            param_dis["P920"] = "Состояние входных клемм при возникновении ошибки 1";
            param_dis["P921"] = "Состояние выходных клемм при возникновении ошибки 1";
            param_dis["P922"] = "Состояние преобразователя при возникновении ошибки 1";
            param_dis["P923"] = "Время включения питания при возникновении ошибки 1";
            param_dis["P924"] = "Время работы при возникновении ошибки 1";
            param_dis["P927"] = "Частота при возникновении ошибки 2";
            param_dis["P928"] = "Ток при возникновении ошибки 2";
            param_dis["P929"] = "Напряжение ЗПТ при возникновении ошибки 2";
            param_dis["P930"] = "Состояние входных клемм при возникновении ошибки 2";
            param_dis["P931"] = "Состояние выходных клемм при возникновении ошибки 2";
            param_dis["P932"] = "Состояние преобразователя при возникновении ошибки 2";
            param_dis["P933"] = "Время включения питания при возникновении ошибки 2";
            param_dis["P934"] = "Время работы при возникновении ошибки 2";
            param_dis["P937"] = "Частота при возникновении ошибки 3";
            param_dis["P938"] = "Ток при возникновении ошибки 3";
            param_dis["P939"] = "Напряжение ЗПТ при возникновении ошибки 3";
            param_dis["P940"] = "Состояние входных клемм при возникновении ошибки 3";
            param_dis["P941"] = "Состояние выходных клемм при возникновении ошибки 3";
            param_dis["P942"] = "Состояние преобразователя при возникновении ошибки 3";
            param_dis["P943"] = "Время включения питания при возникновении ошибки 3";
            param_dis["P944"] = "Время работы при возникновении ошибки 3";
            param_dis["P947"] = "Выбор действия при срабатывании защит (1)";
            param_dis["P949"] = "Выбор действия при срабатывании защит (2)";
            param_dis["P954"] = "Выбор частоты для непрерывного режима работы в параметрах (P9-47) и (P9-49)";
            param_dis["P955"] = "Аварийная частота";
            param_dis["P959"] = "Выбор действия при\tкратковременном отключения питания";
            param_dis["P960"] = "Порог отключения защиты при кратковременном отключении питания";
            param_dis["P961"] = "Время оценки восстановления напряжения кратковременном отключении питания";
            param_dis["P962"] = "Порог срабатывания защиты при кратковременном отключении питания";
            param_dis["P963"] = "Защита от холостого хода";
            param_dis["P964"] = "Уровень холостого хода";
            param_dis["P965"] = "Время задержки срабатывания защиты от холостого хода";
            param_dis["PA00"] = "Источник опорного сигнала ПИД-управления";
            param_dis["PA01"] = "Уставка опорного сигнала ПИД-управления";
            param_dis["PA02"] = "Источник сигнала обратной связи ПИД-управления";
            param_dis["PA03"] = "Направление действия ПИД-управления";
            param_dis["PA04"] = "Максимальное значение диапазона сигнала ПИД-управления";
            param_dis["PA05"] = "Пропорциональный коэффициент ПИД-управления KP1";
            param_dis["PA06"] = "Время интегрирования ПИД-управления Ti1";
            param_dis["PA07"] = "Время дифференцирования ПИД-управления Td1";
            param_dis["PA08"] = "Частота среза при обратном направлении действия ПИД-управления";
            param_dis["PA09"] = "Предел отклонения ПИД-управления";
            param_dis["PA10"] = "Предел дифференциальной составляющей ПИД-управления";
            param_dis["PA11"] = "Время изменения опорного сигнала ПИД-управления";
            param_dis["PA12"] = "Время фильтрования сигнала обратной связи ПИД-управления";
            param_dis["PA13"] = "Время выходного фильтра ПИД-управления";
            param_dis["PA15"] = "Пропорциональный коэффициент ПИД-управления KP2";
            param_dis["PA16"] = "Время интегрирования ПИД-управления Ti2";
            param_dis["PA17"] = "Время дифференцирования ПИД-управления Ti2";
            param_dis["PA18"] = "Условие переключение между параметрами 1 и 2 ПИД-управления";
            param_dis["PA19"] = "Отклонение для переключения между параметрами ПИД-управления 1";
            param_dis["PA20"] = "Отклонение для переключения между параметрами ПИД-управления 2";
            param_dis["PA21"] = "Начальное значение ПИД-управления";
            param_dis["PA22"] = "Время задержки начального значения ПИД-управления";
            param_dis["PA23"] = "Максимальное отклонение между двумя выходами ПИД-регулятора в прямом направлении";
            param_dis["PA24"] = "Максимальное отклонение между двумя выходами ПИД-регулятора в обратном направлении";
            param_dis["PA26"] = "Уровень обнаружения потери сигнала обратной связи ПИД-управления";
            param_dis["PA27"] = "Время задержки обнаружения потери сигнала обратной связи ПИД-управления";
            param_dis["PA28"] = "ПИД-управление во время останова";
            param_dis["PC00"] = "Скорость ступени 0 многоступенчатого режима или ПЛК";
            param_dis["PC01"] = "Скорость ступени 1 многоступенчатого режима или ПЛК";
            param_dis["PC02"] = "Скорость ступени 2 многоступенчатого режима или ПЛК";
            param_dis["PC03"] = "Скорость ступени 3 многоступенчатого режима или ПЛК";
            param_dis["PC04"] = "Скорость ступени 4 многоступенчатого режима или ПЛК";
            param_dis["PC05"] = "Скорость ступени 5 многоступенчатого режима или ПЛК";
            param_dis["PC06"] = "Скорость ступени 6 многоступенчатого режима или ПЛК";
            param_dis["PC07"] = "Скорость ступени 7 многоступенчатого режима или ПЛК";
            param_dis["PC08"] = "Скорость ступени 8 многоступенчатого режима или ПЛК";
            param_dis["PC09"] = "Скорость ступени 9 многоступенчатого режима или ПЛК";
            param_dis["PC10"] = "Скорость ступени 10 многоступенчатого режима или ПЛК";
            param_dis["PC11"] = "Скорость ступени 11 многоступенчатого режима или ПЛК";
            param_dis["PC12"] = "Скорость ступени 12 многоступенчатого режима или ПЛК";
            param_dis["PC13"] = "Скорость ступени 13 многоступенчатого режима или ПЛК";
            param_dis["PC14"] = "Скорость ступени 14 многоступенчатого режима или ПЛК";
            param_dis["PC15"] = "Скорость ступени 15 многоступенчатого режима или ПЛК";
            param_dis["PC16"] = "Режим окончания цикла ПЛК";
            param_dis["PC17"] = "Действие ПЛК при отключении питания или останове";
            param_dis["PC18"] = "Время выполнения ступени 0 (ПЛК)";
            param_dis["PC19"] = "Вариант времени разгона/замедления для ступени 0 (ПЛК)";
            param_dis["PC20"] = "Время выполнения ступени 1 (ПЛК)";
            param_dis["PC21"] = "Вариант времени разгона/замедления для ступени 1 (ПЛК)";
            param_dis["PC22"] = "Время выполнения ступени 2 (ПЛК)";
            param_dis["PC23"] = "Вариант времени разгона/замедления для ступени 2 (ПЛК)";
            param_dis["PC24"] = "Время выполнения ступени 3 (ПЛК)";
            param_dis["PC25"] = "Вариант времени разгона/замедления для ступени 3 (ПЛК)";
            param_dis["PC26"] = "Время выполнения ступени 4 (ПЛК)";
            param_dis["PC27"] = "Вариант времени разгона/замедления для ступени 4 (ПЛК)";
            param_dis["PC28"] = "Время выполнения ступени 5 (ПЛК)";
            param_dis["PC29"] = "Вариант времени разгона/замедления для ступени 5 (ПЛК)";
            param_dis["PC30"] = "Время выполнения ступени 6 (ПЛК)";
            param_dis["PC31"] = "Вариант времени разгона/замедления для ступени 6 (ПЛК)";
            param_dis["PC32"] = "Время выполнения ступени 7 (ПЛК)";
            param_dis["PC33"] = "Вариант времени разгона/замедления для ступени 7 (ПЛК)";
            param_dis["PC34"] = "Время выполнения ступени 8 (ПЛК)";
            param_dis["PC35"] = "Вариант времени разгона/замедления для ступени 8 (ПЛК)";
            param_dis["PC36"] = "Время выполнения ступени 9 (ПЛК)";
            param_dis["PC37"] = "Вариант времени разгона/замедления для ступени 9 (ПЛК)";
            param_dis["PC38"] = "Время выполнения ступени 10 (ПЛК)";
            param_dis["PC39"] = "Вариант времени разгона/замедления для ступени 10 (ПЛК)";
            param_dis["PC40"] = "Время выполнения ступени 11 (ПЛК)";
            param_dis["PC41"] = "Вариант времени разгона/замедления для ступени 11 (ПЛК)";
            param_dis["PC42"] = "Время выполнения ступени 12 (ПЛК)";
            param_dis["PC43"] = "Вариант времени разгона/замедления для ступени 12 (ПЛК)";
            param_dis["PC44"] = "Время выполнения ступени 13 (ПЛК)";
            param_dis["PC45"] = "Вариант времени разгона/замедления для ступени 13 (ПЛК)";
            param_dis["PC46"] = "Время выполнения ступени 14 (ПЛК)";
            param_dis["PC47"] = "Вариант времени разгона/замедления для ступени 14 (ПЛК)";
            param_dis["PC48"] = "Время выполнения ступени 15 (ПЛК)";
            param_dis["PC49"] = "Вариант времени разгона/замедления для ступени 15 (ПЛК)";
            param_dis["PC50"] = "Единицы измерения времени выполнения ступеней";
            param_dis["PC51"] = "Источник задания скорости ступени 0";
            // Although the PD descriptions name link settings, none of these entries feeds
            // modbusCluent_LCI's configuration.
            param_dis["PD00"] = "Скорость обмена данными";
            param_dis["PD01"] = "Формат данных протокола Modbus RTU";
            param_dis["PD02"] = "Локальный адрес устройства в сети Modbus RTU";
            param_dis["PD03"] = "Задержка ответа";
            param_dis["PD04"] = "Время срабатывания защиты по отключению связи";
            param_dis["PD05"] = "Выбор протокола связи";
            param_dis["PD06"] = "Разрешение токовых величин при считывании данных по протоколу Modbus RTU";
        }

        //Read and load and using load window.
        public void read_from_modbus(string comPort, int num_id, int rate, string Parity, string stop_bit)
        {
            // Configures the client from the caller's values, opens the link and reads every table
            // entry. The parity and stop-bit strings are compared exactly and case-sensitively.
            load_windows Load_Window = null;
            modbusCluent_LCI.SerialPort = comPort;
            // The unit id is narrowed to a byte without a check: num_id 300 becomes 44 and −1
            // becomes 255.
            modbusCluent_LCI.UnitIdentifier = (byte)(num_id);
            modbusCluent_LCI.Baudrate = rate;
            // Only the exact strings "Even" and "Odd" select those parities. Any other text,
            // including null or "even", selects None.
            if (Parity == "Even")
            {
                modbusCluent_LCI.Parity = System.IO.Ports.Parity.Even;
            }
            else if (Parity == "Odd")
            {
                modbusCluent_LCI.Parity = System.IO.Ports.Parity.Odd;
            }
            else
            {
                modbusCluent_LCI.Parity = System.IO.Ports.Parity.None;
            }
            System.IO.Ports.StopBits stopBit;
            // Only this exact text selects one stop bit. Any other value, including null, selects
            // two.
            if (stop_bit == "1 стоп бит")
            {
                stopBit = System.IO.Ports.StopBits.One;
            }
            else
            {
                stopBit = System.IO.Ports.StopBits.Two;
            }
            modbusCluent_LCI.StopBits = stopBit;

            // All settings are assigned before Connect. An exception from Connect leaves the
            // method before the load window is created, with nothing in the table changed.
            modbusCluent_LCI.ConnectionTimeout = 1500;
            modbusCluent_LCI.Connect();
            // The using block disposes the progress form when the loop ends or a read throws. The
            // Modbus link itself stays open in both cases.
            using (Fenvano.load_windows Load_Windows = new load_windows())
            {
                Load_Window = Load_Windows;
                // Show is non-modal, so the read loop runs on the calling thread while the form is
                // up; change() is the only way progress reaches it.
                Load_Window.Show();
                int num = 0;
                // Each entry is read with its own one-register request, and the result goes into
                // slot 1 only; slot 3 and the limits are untouched. Changing array contents does
                // not modify the dictionary, so the enumeration stays valid. A failed read throws
                // and stops the loop. Entries read before it keep their new slot 1, and later
                // entries keep the old one.
                foreach (KeyValuePair<string, ushort[]> pr in param)
                {
                    num = num + 1;
                    // ReadHoldingRegisters returns an int array, and element 0 is narrowed to
                    // ushort for storage. The address is slot 0 widened to int, for example 0xF000
                    // (61440) for P000.
                    pr.Value[1] = (ushort)(modbusCluent_LCI.ReadHoldingRegisters(pr.Value[0], 1))[0];
                    // The progress form advances once per three entries, after the 3rd, 6th, 9th
                    // and so on. If the entry count is not a multiple of three, the last one or
                    // two entries are read after the final advance.
                    if (num % 3 == 0)
                    {
                        Load_Window.change();
                    }
                }
                // change_anothe_param reads slot 3, not the slot 1 just filled. So the rebuilt
                // limits reflect working values as they stood before this read; on a fresh
                // instance those are the constructor's zeros. For limits based on the new
                // readings, a caller needs first_conncetion followed by another
                // change_anothe_param.
                change_anothe_param();
            }
        }

        //Read with the current connection settings.
        public void read_from_modbus_not_param()
        {
            // Runs the same loop as read_from_modbus without touching port, baud rate, parity,
            // stop bits, unit id or timeout. It uses whatever a previous read_from_modbus or
            // reset_toZavod left on the client.
            load_windows Load_Window = null;
            // Connect is called every time, whether or not an earlier call already opened the
            // link.
            modbusCluent_LCI.Connect();
            using (Fenvano.load_windows Load_Windows = new load_windows())
            {
                Load_Window = Load_Windows;
                Load_Window.Show();
                int num = 0;
                foreach (KeyValuePair<string, ushort[]> pr in param)
                {
                    num = num + 1;
                    // Makes the same one-register request per entry as read_from_modbus and stores
                    // the result in slot 1 only.
                    pr.Value[1] = (ushort)(modbusCluent_LCI.ReadHoldingRegisters(pr.Value[0], 1))[0];
                    if (num % 3 == 0)
                    {
                        Load_Window.change();
                    }
                }
                // As in read_from_modbus, limits are rebuilt from slot 3, not from the values just
                // read.
                change_anothe_param();
            }
        }

        /// <summary>
        /// Returns slot 0 widened to int, for example P010 → 0xF00A (61450). An unknown code throws
        /// KeyNotFoundException. As a side effect, arr_data now aliases that entry.
        /// </summary>
        public int read_address(string par)
        {
            int addr;
            arr_data = param[par];
            addr = arr_data[0];
            return addr;
        }

        /// <summary>
        /// Returns the field array itself, not a copy: 400 slots, with 304 codes followed by nulls.
        /// Writing into the returned array changes the list that every later caller sees.
        /// </summary>
        public string[] return_name_param()
        {
            string[] dis_par;
            dis_par = arr_name_param;
            return dis_par;
        }

        /// <summary>
        /// Returns the live entry array, and an unknown code throws KeyNotFoundException. Changing
        /// slot 3, 6 or 7 through the result changes what change_anothe_param and the read loops
        /// work with. Length is eight for most rows and five for the short ones, so callers must
        /// check Length before indexing slots 5 to 7.
        /// </summary>
        public ushort[] return_dict_array(string par)
        {
            ushort[] data;
            data = param[par];
            return data;
        }

        /// <summary>
        /// Sets slot 3, the working value, without contacting the device; slot 1 keeps the last
        /// reading. An unknown code throws before anything changes. Because arr_data is the
        /// dictionary's own array, the final store-back reassigns the same reference. Example:
        /// write_param_file("P010", 5000) followed by change_anothe_param gives P008 an upper limit
        /// of 5000.
        /// </summary>
        public void write_param_file(string par, ushort num)
        {
            arr_data = param[par];
            arr_data[3] = num;
            param[par] = arr_data;
        }

        /// <summary>
        /// Copies slot 1 into slot 3 for every entry, so the last device readings become the
        /// working values. It overwrites anything write_param_file stored. Call it after a read and
        /// before change_anothe_param when limits should follow the device.
        /// </summary>
        public void first_conncetion()
        {
            foreach(KeyValuePair<string, ushort[]> pr in param)
            {
                pr.Value[3] = pr.Value[1];
            }
        }

        /// <summary>
        /// Needs an open link, because both writes go out with the current settings before the
        /// reconnect. It writes 0 to register 0x1F00 and then 1 to 0x1F01, in that order. It then
        /// reconnects on the same serial port at 9600 baud, no parity, one stop bit, unit 1. If
        /// either write throws, the client keeps its old settings and stays connected. The table is
        /// never changed.
        /// </summary>
        public void reset_toZavod()
        {
            modbusCluent_LCI.WriteSingleRegister(0x1F00, 00);
            modbusCluent_LCI.WriteSingleRegister(0x1F01, 0x01);
            modbusCluent_LCI.Disconnect();
            modbusCluent_LCI.Parity = System.IO.Ports.Parity.None;
            modbusCluent_LCI.StopBits = System.IO.Ports.StopBits.One;
            modbusCluent_LCI.Baudrate = 9600;
            modbusCluent_LCI.UnitIdentifier = 1;
            modbusCluent_LCI.Connect();
        }

        /// <summary>
        /// Looks in param_dis, not param. Codes missing from param_dis, such as P020 and P028,
        /// throw KeyNotFoundException.
        /// </summary>
        public string return_dict_dis(string par)
        {
            string dis;
            dis = param_dis[par];
            return dis;
        }

        /// <summary>
        /// Rebuilds the lower (slot 6) and upper (slot 7) limits of dependent entries from the
        /// working values (slot 3) of the entries they depend on. Every step reads only slot 3 and
        /// writes only slots 6 and 7, so step order does not affect the result. Each step indexes
        /// param directly. A named code missing from param, or a row shorter than eight slots,
        /// throws and leaves the earlier steps applied.
        /// </summary>
        public void change_anothe_param()
        {
            ushort[] max_data = null;
            ushort[] min_min = null;
            ushort[] data_change = null;
            //Change P10 to P8
            max_data = param["P010"];
            // Example: if P010's working value is 5000, P008's upper limit becomes 5000.
            data_change = param["P008"];
            data_change[7] = max_data[3];
            param["P008"] = data_change;

            //Change P10 to P12 and P13
            max_data = param["P010"];
            min_min = param["P014"];
            // P012 and P013 both get the range from P014's working value up to P010's. For
            // example, P014 = 100 and P010 = 5000 give both the range 100 to 5000.
            data_change = param["P012"];
            data_change[6] = min_min[3];
            data_change[7] = max_data[3];
            param["P012"] = data_change;
            max_data = param["P010"];
            min_min = param["P014"];
            data_change = param["P013"];
            data_change[6] = min_min[3];
            data_change[7] = max_data[3];
            param["P013"] = data_change;

            //Change P12 to P14
            max_data = param["P012"];
            // P014's upper limit follows P012's working value, while the step above gives P012 a
            // lower limit equal to P014's working value. So the two entries bound each other from
            // both sides.
            min_min = param["P014"];
            min_min[7] = max_data[3];
            param["P014"] = min_min;

            //Change P10 to P21
            max_data = param["P010"];
            min_min = param["P021"];
            min_min[7] = max_data[3];
            param["P021"] = min_min;

            //Change P10 to P103
            max_data = param["P010"];
            min_min = param["P103"];
            min_min[7] = max_data[3];
            param["P103"] = min_min;

            //Change P103 to P110
            max_data = param["P103"];
            // P110's upper limit tracks P103's working value, not P103's limit. Because steps read
            // slot 3, this chain does not pass P010's value on to P110.
            min_min = param["P110"];
            min_min[7] = max_data[3];
            param["P110"] = min_min;

            //Change P10 to P302
            max_data = param["P010"];
            min_min = param["P302"];
            min_min[7] = max_data[3];
            param["P302"] = min_min;

            //Change P305 to P303
            max_data = param["P305"];
            // These three steps chain P303, P305 and P307. P303's maximum is P305's value, P305
            // ranges from P303's value to P307's, and P307 ranges from P305's value to P104's.
            // Example: values 1000, 2500 and 4000 with P104 = 5000 give P303 a maximum of 2500,
            // P305 a range of 1000 to 4000, and P307 a range of 2500 to 5000.
            min_min = param["P303"];
            min_min[7] = max_data[3];
            param["P303"] = min_min;

            //Change P303 to P307 and P305
            max_data = param["P303"];
            min_min = param["P307"];
            data_change = param["P305"];
            data_change[6] = max_data[3];
            data_change[7] = min_min[3];
            param["P305"] = data_change;

            //Change P305 to P104 and P307
            max_data = param["P305"];
            min_min = param["P104"];
            data_change = param["P307"];
            data_change[6] = max_data[3];
            data_change[7] = min_min[3];
            param["P307"] = data_change;

            //Change P415 to P413
            max_data = param["P415"];
            // This is a mutual pair: P413's maximum is P415's value, and in the next step P415's
            // minimum is P413's value. Example: P413 = 200 and P415 = 1000 give P413 a maximum of
            // 1000 and P415 a minimum of 200.
            min_min = param["P413"];
            min_min[7] = max_data[3];
            param["P413"] = min_min;

            //Change P413 to P415
            max_data = param["P413"];
            min_min = param["P415"];
            min_min[6] = max_data[3];
            param["P415"] = min_min;

            //Change P430 to P428
            max_data = param["P430"];
            // P428 and P430 follow the same mutual pattern as P413 and P415.
            min_min = param["P428"];
            min_min[7] = max_data[3];
            param["P428"] = min_min;

            //Change P428 to P430
            max_data = param["P428"];
            min_min = param["P430"];
            min_min[6] = max_data[3];
            param["P430"] = min_min;

            //Change P10 to P611
            max_data = param["P010"];
            min_min = param["P611"];
            min_min[7] = max_data[3];
            param["P611"] = min_min;

            //Change P10 to P800
            max_data = param["P010"];
            // max_data is set to P010 here and is not reassigned in the next eight steps (P809 to
            // P832). All of them therefore take P010's working value as their upper limit. A step
            // inserted between them that reassigns max_data would silently change their source.
            min_min = param["P800"];
            min_min[7] = max_data[3];
            param["P800"] = min_min;

            //Change P10 to P809
            min_min = param["P809"];
            min_min[7] = max_data[3];
            param["P809"] = min_min;

            //Change P10 to P810
            min_min = param["P810"];
            min_min[7] = max_data[3];
            param["P810"] = min_min;

            //Change P10 to P819
            min_min = param["P819"];
            min_min[7] = max_data[3];
            param["P819"] = min_min;

            //Change P10 to P825
            min_min = param["P825"];
            min_min[7] = max_data[3];
            param["P825"] = min_min;

            //Change P10 to P826
            min_min = param["P826"];
            min_min[7] = max_data[3];
            param["P826"] = min_min;

            //Change P10 to P828
            min_min = param["P828"];
            min_min[7] = max_data[3];
            param["P828"] = min_min;

            //Change P10 to P830
            min_min = param["P830"];
            min_min[7] = max_data[3];
            param["P830"] = min_min;

            //Change P10 to P832
            min_min = param["P832"];
            min_min[7] = max_data[3];
            param["P832"] = min_min;

            //Change P846 to P845
            max_data = param["P846"];
            // This is another mutual pair: P845's maximum is P846's value, and P846's minimum is
            // P845's value.
            min_min = param["P845"];
            min_min[7] = max_data[3];
            param["P845"] = min_min;

            //Change P845 to P846
            max_data = param["P845"];
            min_min = param["P846"];
            min_min[6] = max_data[3];
            param["P846"] = min_min;

            //Change P10 to P851 adn P849
            max_data = param["P010"];
            // P849 gets the range from P851's value to P010's. In the next step, P851's maximum
            // becomes P849's value. Example: P851 = 1000, P849 = 2000 and P010 = 5000 give P849 a
            // range of 1000 to 5000 and P851 a maximum of 2000.
            min_min = param["P851"];
            data_change = param["P849"];
            data_change[6] = min_min[3];
            data_change[7] = max_data[3];
            param["P849"] = data_change;

            //Change P849 to P851
            max_data = param["P849"];
            min_min = param["P851"];
            min_min[7] = max_data[3];
            param["P851"] = min_min;

            //Change P10 to P955
            max_data = param["P010"];
            min_min = param["P955"];
            min_min[7] = max_data[3];
            param["P955"] = min_min;

            //Change P10 to PA08
            max_data = param["P010"];
            min_min = param["PA08"];
            min_min[7] = max_data[3];
            param["PA08"] = min_min;

            //Change PA20 to PA19
            max_data = param["PA20"];
            // PA19 and PA20 follow the same mutual pattern: PA19's maximum is PA20's value, and
            // PA20's minimum is PA19's value.
            min_min = param["PA19"];
            min_min[7] = max_data[3];
            param["PA19"] = min_min;

            //Change PA19 to PA20
            max_data = param["PA19"];
            min_min = param["PA20"];
            min_min[6] = max_data[3];
            param["PA20"] = min_min;

        }

        /// <summary>
        /// Replaces the limits of the cross-linked entries, plus P011 and P104, with fixed ranges,
        /// undoing the narrowing done by change_anothe_param until it runs again. Only slots 6 and
        /// 7 are written; read and working values stay as they are. Each call goes through
        /// cgange_max_min, so the same preconditions apply to every named code.
        /// </summary>
        public void read_new_file()
        {
            cgange_max_min(00, 32000, "P010");
            cgange_max_min(00, 32000, "P008");
            // Most ranges here are 0 to 32000. P011 gets 0 to 5, and P413, P415, P955, PA19 and
            // PA20 get 0 to 1000.
            cgange_max_min(00, 05, "P011");
            cgange_max_min(00, 32000, "P012");
            cgange_max_min(00, 32000, "P013");
            cgange_max_min(00, 32000, "P021");

            cgange_max_min(00, 32000, "P104");
            // P110 is the only entry in this list with a nonzero lower limit, 1. Its upper limit
            // of 65535 is the full ushort range.
            cgange_max_min(01, 65535, "P110");

            cgange_max_min(00, 32000, "P302");
            cgange_max_min(00, 32000, "P303");
            cgange_max_min(00, 32000, "P305");
            cgange_max_min(00, 32000, "P307");
            cgange_max_min(00, 1000, "P413");
            cgange_max_min(00, 1000, "P415");
            // P428 and P430 get 0 to 5000, and P845 and P846 get 0 to 1100.
            cgange_max_min(00, 5000, "P428");
            cgange_max_min(00, 5000, "P430");
            cgange_max_min(00, 32000, "P611");

            cgange_max_min(00, 32000, "P800");
            cgange_max_min(00, 32000, "P809");
            cgange_max_min(00, 32000, "P810");
            cgange_max_min(00, 32000, "P819");
            cgange_max_min(00, 32000, "P825");
            cgange_max_min(00, 32000, "P826");
            cgange_max_min(00, 32000, "P828");
            cgange_max_min(00, 32000, "P830");
            cgange_max_min(00, 32000, "P832");
            cgange_max_min(00, 1100, "P845");
            cgange_max_min(00, 1100, "P846");
            cgange_max_min(00, 32000, "P849");
            cgange_max_min(00, 32000, "P851");
            cgange_max_min(00, 1000, "P955");
            cgange_max_min(00, 32000, "PA08");
            cgange_max_min(00, 1000, "PA19");
            cgange_max_min(00, 1000, "PA20");
        }

        /// <summary>
        /// Writes min into slot 6 and max into slot 7 of the live entry. Both are cast to ushort
        /// without a range check, so −1 is stored as 65535 and 70000 as 4464. An unknown code
        /// throws KeyNotFoundException, and a row shorter than eight slots throws
        /// IndexOutOfRangeException. The final line stores the same array reference back.
        /// </summary>
        public void cgange_max_min(int min, int max, string par)
        {
            ushort[] change = null;
            change = param[par];
            change[6] = (ushort)min;
            change[7] = (ushort)max;
            param[par] = change;
        }

        /// <summary>
        /// Reads six consecutive holding registers starting at 0x1002 in one request and scales
        /// each by a fixed divisor: 10, 1, 100, 10, 1000 and 100. A failed read throws, and the
        /// method needs a link already opened by a read method or reset_toZavod. The table is never
        /// touched.
        /// </summary>
        public float[] return_array_onlin()
        {
            float[] array = new float[6];
            int[] read_array = null;
            read_array = modbusCluent_LCI.ReadHoldingRegisters(0x1002, 6);
            // The cast applies before the division, so this is float division and keeps fractions.
            // Raw 5000 here gives 500.0, and raw 1234 in element 4 gives 1.234. Integer division
            // would drop the fraction.
            array[0] = (float)read_array[0] / 10;
            array[1] = read_array[1];
            array[2] = (float)read_array[2] / 100;
            array[3] = (float)read_array[3] / 10;
            array[4] = (float)read_array[4] / 1000;
            array[5] = (float)read_array[5] / 100;
            return array;
        }
    }
}
