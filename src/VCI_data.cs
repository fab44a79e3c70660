/*
 * Keeps a table of 304 named holding registers of a drive and moves their values between that
 * table and the device over a serial EasyModbus client. The constructor generates the names,
 * stores one array per name and stores a Russian description per name, all linked by position in
 * arr_name_param. VCI_read_from_modbus configures the link and reads every register into element
 * 1. first_conncetion or write_param_file fill element 3, from which change_anothe_param derives
 * the limits in elements 6 and 7, and read_new_file restores those limits. Status polls, commands,
 * single writes and the reset go straight to the device without touching the table.
 */
using Fenvano;
using System;
using System.IO.Ports;
using System.Collections.Generic;

/// <summary>
/// All state sits in one instance: the table, the names, the descriptions and one Modbus client. A
/// new instance starts again from the constructor's constants, with elements 1 and 3 of every entry
/// at zero, so values read or loaded earlier live only in the instance that read them.
/// </summary>
class VCI_data
{
    /// <summary>
    /// Maps a name such as "P010" to its ushort array. In the code shown, element 0 is the register
    /// address and element 1 receives the value read from the device. Element 3 receives a loaded
    /// or copied value, and elements 6 and 7 are the lower and upper limits that
    /// change_anothe_param, read_new_file and cgange_max_min rewrite. The arrays are shared by
    /// reference, so any caller holding one sees later changes.
    /// </summary>
    private Dictionary<string, ushort[]> param_VCI = new Dictionary<string, ushort[]>();//главное хранилище регистров - основной словарь
    /// <summary>
    /// One client for the object's lifetime. The field is readonly, but VCI_read_from_modbus and
    /// reset_toZavod change its port, unit, baud, parity and stop-bit settings in place, and every
    /// other device call uses whatever settings were last set there.
    /// </summary>
    private readonly EasyModbus.ModbusClient modbusCluent_VCI = new EasyModbus.ModbusClient();//инициализация ПЧ
    /// <summary>
    /// Scratch slot used by read_address and write_param_file. Its initial three-element array is
    /// replaced by a reference to a table entry on first use, so after that it aliases a live
    /// entry.
    /// </summary>
    private ushort[] arr_data = new ushort[3];//промежуточное хранилище
    /// <summary>
    /// Capacity 400, but the constructor fills only indexes 0 to 303, one per name, leaving indexes
    /// 304 to 399 null. Position matters, because the constructor uses these indexes as the keys
    /// for both dictionaries.
    /// </summary>
    private string[] arr_name_param = new string[400]; //все имена параметров (регистров)
    /// <summary>
    /// Keyed by the same names as param_VCI; looking up a name that has no description throws
    /// KeyNotFoundException.
    /// </summary>
    private Dictionary<string, string> param_dis = new Dictionary<string, string>();//пояснения параметров (регистров)-описание-вспомогательный словарь

    /// <summary>
    /// Runs in three fixed steps: generate the names into arr_name_param, store one array per name,
    /// then store one description per name. The second and third steps read their keys by index
    /// from the first, so the names must exist before either of them runs.
    /// </summary>
    public VCI_data()//загрузка всех регистров и их описаний
    {
        int i;//для for
        int j;//для описания, Номер параметра
        int k;//для описания, Номер параметра группы
        // Write cursor into arr_name_param, shared across all group loops so each group continues
        // where the previous one stopped; after the last loop it equals 304.
        int l = 0;//инкремент массива названий параметров

        // Group P0 has 28 candidates minus 3 skipped, giving 25 names at indexes 0 to 24. For i =
        // 5 the name is "P" + "0" + "05" = "P005".
        for (i = 0; i < 28; i++)
        {
            // Because P020, P022 and P024 are skipped, P021 lands at index 20, P023 at 21, and
            // P025 to P027 at 22 to 24; the array and description assignments below depend on
            // exactly these positions.
            if (i == 20 || i == 22 || i == 24)//пропустить отсутствующие параметры
            {
                continue;
            }
            // The group number is formatted as hexadecimal, which only matters for groups 10, 12
            // and 13, giving "A", "C" and "D". The parameter number is decimal with two digits.
            arr_name_param[l] = "P" + 0.ToString("X") + i.ToString("D2");//Параметры группы P0
            l = l + 1;
        }

        // Group P1 gives 11 names, P100 to P110, at indexes 25 to 35; "D2" turns 10 into "10", so
        // the last name is "P110".
        for (k = 0; k < 11; k++)
        {
            arr_name_param[l] = "P" + 1.ToString("X") + k.ToString("D2");//Параметры группы P1
            l = l + 1;
        }

        // 24 candidates minus 9 skipped give 15 names at indexes 36 to 50; there is no group P2
        // loop, so no "P2" names exist.
        for (j = 0; j < 24; j++)//Параметры группы P3
        {
            // Skipping 12 to 17 and 19 to 21 leaves P318 at index 48, followed by P322 and P323 at
            // 49 and 50, directly after P311 at 47.
            if ((j >= 12 && j <= 17) || (j >= 19 && j <= 21))//пропустить отсутствующие параметры
            {
                continue;
            }
            arr_name_param[l] = "P" + 3.ToString("X") + j.ToString("D2");
            l = l + 1;
        }

        // 40 candidates minus 17 skipped give 23 names at indexes 51 to 73: P400 to P404, P410 to
        // P417, P428 to P432 and P435 to P439.
        for (j = 0; j < 40; j++)//Параметры группы P4 Параметры клемм
        {
            if ((j >= 5 && j <= 9) ||
                (j >= 18 && j <= 27) ||
                (j == 33 || j == 34))//пропустить отсутствующие параметры
            {
                continue;
            }
            arr_name_param[l] = "P" + 4.ToString("X") + j.ToString("D2");
            l = l + 1;
        }

        // Starts at 2, so there is no P500 or P501. 22 candidates minus 10 skipped give 12 names
        // at indexes 74 to 85, from P502 to P523.
        for (j = 2; j < 24; j++)//Параметры группы P5 Параметры цифровых выходов
        {
            if (j == 5 || j == 3 || j == 8 || j == 21 || (j >= 12 && j <= 17))//вызвать continue (пропустить итерацию) 5 3 8 21 12 13 14 15 16 17
            {
                continue;
            }
            arr_name_param[l] = "P" + 5.ToString("X") + j.ToString("D2");
            l = l + 1;
        }
        // All 16 numbers are kept, giving P600 to P615 at indexes 86 to 101.
        for (j = 0; j < 16; j++)//Параметры группы P6 Параметры запуска и останова
        {
            arr_name_param[l] = "P" + 6.ToString("X") + j.ToString("D2");
            l = l + 1;
        }

        // Starts at 1, so there is no P700. This gives P701 to P714 at indexes 102 to 115.
        for (j = 1; j < 15; j++)//Параметры группы P7 Параметры интерфейса и отображения контроля
        {
            arr_name_param[l] = "P" + 7.ToString("X") + j.ToString("D2"); l = l + 1;
        }

        // 56 candidates minus 6 skipped give 50 names, P800 to P855, at indexes 116 to 165.
        for (j = 0; j < 56; j++)//Параметры группы P8 Дополнительные параметры
        {
            if (j == 11 || j == 12 || j == 13 || j == 15 || j == 23 || j == 24)//вызвать continue 11 12 13 15 23 24
            {
                continue;
            }
            arr_name_param[l] = "P" + 8.ToString("X") + j.ToString("D2");
            l = l + 1;
        }

        // 66 candidates minus 14 skipped give 52 names, P900 to P965, at indexes 166 to 217.
        for (j = 0; j < 66; j++)//Параметры группы P9 Параметры отказа и защиты
        {
            if (j == 50 || j == 51 || j == 52 || j == 53 || j == 25 || j == 26 || j == 35 || j == 36 || j == 45 || j == 46 || j == 48 || j == 56 || j == 57 || j == 58)//вызвать continue 50 51 52 53 25 26 35 36 45 46 48 56 57 58
            {
                continue;
            }
            arr_name_param[l] = "P" + 9.ToString("X") + j.ToString("D2");
            l = l + 1;
        }

        // 10 formats as "A". 29 candidates minus 2 skipped give 27 names, PA00 to PA28, at indexes
        // 218 to 244.
        for (j = 0; j < 29; j++)//Параметры группы PA
        {
            if (j == 14 || j == 25)//вызвать continue 14 25
            {
                continue;
            }
            arr_name_param[l] = "P" + 10.ToString("X") + j.ToString("D2");
            l = l + 1;
        }

        // Group 11 has no loop, so no "PB" names exist. 12 formats as "C", giving PC00 to PC51 at
        // indexes 245 to 296.
        for (k = 0; k < 52; k++)//Параметры группы PC
        {
            arr_name_param[l] = "P" + 12.ToString("X") + k.ToString("D2");
            l = l + 1;
        }

        // 13 formats as "D", giving PD00 to PD06 at indexes 297 to 303, the last filled slot; the
        // cursor ends at 304.
        for (k = 0; k < 7; k++)//Параметры группы PD
        {
            arr_name_param[l] = "P" + 13.ToString("X") + k.ToString("D2");
            l = l + 1;
        }
        // Each address is 0xF000 plus the group number times 0x100 plus the parameter number: P000
        // is 0xF000 = 61440 and P010 is 61440 + 10 = 61450. Every initializer has zero in elements
        // 1 and 3. This one stops at element 5, so code that reads elements 6 or 7 must not be
        // used on P000.
        ushort[] p000 = { 61440, 0, 0, 0, 1, 1 };//адрес 0X0000
        // The key comes from the index, not from the local variable's name, so this index must
        // match the position the loops gave the name. The dictionary indexer overwrites silently
        // if the same key is assigned twice.
        param_VCI[arr_name_param[0]] = p000;
        ushort[] p001 = { 61441, 0, 0, 0, 0, 2, 0, 2 };//адрес 0X0001
        param_VCI[arr_name_param[1]] = p001;
        ushort[] p002 = { 61442, 0, 0, 0, 0, 0, 0, 2 };//адрес 0X0002
        param_VCI[arr_name_param[2]] = p002;
        ushort[] p003 = { 61443, 0, 0, 0, 0, 3, 0, 9 };//адрес 0X0003
        param_VCI[arr_name_param[3]] = p003;
        ushort[] p004 = { 61444, 0, 0, 0, 0, 0, 0, 9 };//адрес 0X0004
        param_VCI[arr_name_param[4]] = p004;
        ushort[] p005 = { 61445, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0005
        param_VCI[arr_name_param[5]] = p005;
        ushort[] p006 = { 61446, 0, 0, 0, 0, 100, 0, 150 };//адрес 0X0006
        param_VCI[arr_name_param[6]] = p006;
        ushort[] p007 = { 61447, 0, 0, 0, 3, 0, 0, 34 };//адрес 0X0007
        param_VCI[arr_name_param[7]] = p007;
        // P010 is stored before P008 and P009. The index, not the statement order, decides which
        // name receives which array.
        ushort[] p010 = { 61450, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X000A
        param_VCI[arr_name_param[10]] = p010;
        ushort[] p008 = { 61448, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X0008
        param_VCI[arr_name_param[8]] = p008;
        ushort[] p009 = { 61449, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0009
        param_VCI[arr_name_param[9]] = p009;
        ushort[] p011 = { 61451, 0, 0, 0, 0, 0, 0, 5 };//адрес 0X000B
        param_VCI[arr_name_param[11]] = p011;
        ushort[] p012 = { 61452, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X000C
        param_VCI[arr_name_param[12]] = p012;
        ushort[] p013 = { 61453, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X000D
        param_VCI[arr_name_param[13]] = p013;
        ushort[] p014 = { 61454, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X000E
        param_VCI[arr_name_param[14]] = p014;
        ushort[] p015 = { 61455, 0, 1, 0, 0, 60, 5, 160 };//адрес 0X000F
        param_VCI[arr_name_param[15]] = p015;
        ushort[] p016 = { 61456, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0010
        param_VCI[arr_name_param[16]] = p016;
        ushort[] p017 = { 61457, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0011
        param_VCI[arr_name_param[17]] = p017;
        ushort[] p018 = { 61458, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0012
        param_VCI[arr_name_param[18]] = p018;
        ushort[] p019 = { 61459, 0, 0, 0, 0, 1, 0, 2 };//адрес 0X0013
        param_VCI[arr_name_param[19]] = p019;
        // P021's address is 61440 + 21 = 61461. It goes to index 20 because P020 was skipped in
        // the name loop.
        ushort[] p021 = { 61461, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X0015
        param_VCI[arr_name_param[20]] = p021;
        ushort[] p023 = { 61463, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0017
        param_VCI[arr_name_param[21]] = p023;
        ushort[] p025 = { 61465, 0, 0, 0, 0, 0, 0, 2 };//адрес 0X0019
        param_VCI[arr_name_param[22]] = p025;
        ushort[] p026 = { 61466, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X001A
        param_VCI[arr_name_param[23]] = p026;
        ushort[] p027 = { 61467, 0, 0, 0, 0, 0, 0, 9999 };//адрес 0X001B
        param_VCI[arr_name_param[24]] = p027;

        // Group P1 addresses start at 0xF100 = 61696, so P110 is 61696 + 10 = 61706.
        ushort[] p100 = { 61696, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0100
        param_VCI[arr_name_param[25]] = p100;
        ushort[] p101 = { 61697, 0, 1, 0, 0, 1, 0, 10000 };//адрес 0X0101
        param_VCI[arr_name_param[26]] = p101;
        ushort[] p102 = { 61698, 0, 0, 0, 0, 1, 0, 2000 };//адрес 0X0102
        param_VCI[arr_name_param[27]] = p102;
        ushort[] p103 = { 61699, 0, 2, 0, 0, 1, 0, 65535 };//адрес 0X0103
        param_VCI[arr_name_param[28]] = p103;
        ushort[] p104 = { 61700, 0, 2, 0, 0, 1, 0, 32000 };//адрес 0X0104
        param_VCI[arr_name_param[29]] = p104;
        ushort[] p105 = { 61701, 0, 0, 0, 0, 1, 1, 65535 };//адрес 0X0105
        param_VCI[arr_name_param[30]] = p105;
        ushort[] p106 = { 61702, 0, 3, 0, 0, 1, 1, 65535 };//адрес 0X0106  
        param_VCI[arr_name_param[31]] = p106;
        ushort[] p107 = { 61703, 0, 3, 0, 0, 1, 1, 65535 };//адрес 0X0107
        param_VCI[arr_name_param[32]] = p107;
        ushort[] p108 = { 61704, 0, 2, 0, 0, 1, 1, 65535 };//адрес 0X0108
        param_VCI[arr_name_param[33]] = p108;
        ushort[] p109 = { 61705, 0, 2, 0, 0, 1, 1, 65535 };//адрес 0X0109
        param_VCI[arr_name_param[34]] = p109;
        ushort[] p110 = { 61706, 0, 2, 0, 0, 1, 1, 65535 };//адрес 0X010A
        param_VCI[arr_name_param[35]] = p110;

        // Group P3 starts at 0xF300 = 62208. The number after the group is added as a decimal
        // value, so P318 is 62208 + 18 = 62226.
        ushort[] p300 = { 62208, 0, 0, 0, 0, 0, 0, 8 };//адрес 0X0300
        param_VCI[arr_name_param[36]] = p300;
        ushort[] p301 = { 62209, 0, 1, 0, 0, 0, 0, 300 };//адрес 0X0301
        param_VCI[arr_name_param[37]] = p301;
        ushort[] p302 = { 62210, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X0302
        param_VCI[arr_name_param[38]] = p302;
        ushort[] p303 = { 62211, 0, 2, 0, 0, 130, 0, 32000 };//адрес 0X0303
        param_VCI[arr_name_param[39]] = p303;
        ushort[] p304 = { 62212, 0, 1, 0, 0, 150, 0, 1000 };//адрес 0X0304
        param_VCI[arr_name_param[40]] = p304;
        ushort[] p305 = { 62213, 0, 2, 0, 0, 500, 0, 32000 };//адрес 0X0305
        param_VCI[arr_name_param[41]] = p305;
        ushort[] p306 = { 62214, 0, 1, 0, 0, 200, 0, 1000 };//адрес 0X0306
        param_VCI[arr_name_param[42]] = p306;
        ushort[] p307 = { 62215, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X0307
        param_VCI[arr_name_param[43]] = p307;
        ushort[] p308 = { 62216, 0, 1, 0, 0, 100, 0, 1000 };//адрес 0X0308
        param_VCI[arr_name_param[44]] = p308;
        ushort[] p309 = { 62217, 0, 1, 0, 0, 0, 0, 2000 };//адрес 0X0309
        param_VCI[arr_name_param[45]] = p309;
        ushort[] p310 = { 62218, 0, 0, 0, 0, 64, 0, 200 };//адрес 0X030A
        param_VCI[arr_name_param[46]] = p310;
        ushort[] p311 = { 62219, 0, 0, 0, 0, 40, 0, 100 };//адрес 0X030B
        param_VCI[arr_name_param[47]] = p311;
        ushort[] p318 = { 62226, 0, 0, 0, 0, 150, 50, 200 };//адрес 0X0312
        param_VCI[arr_name_param[48]] = p318;
        ushort[] p322 = { 62230, 0, 1, 0, 0, 600, 2000, 20000 };//адрес 0X0316
        param_VCI[arr_name_param[49]] = p322;
        ushort[] p323 = { 62231, 0, 0, 0, 0, 1, 0, 1 };//адрес 0X0317
        param_VCI[arr_name_param[50]] = p323;

        // Group P4 starts at 0xF400 = 62464, so P410 is 62474 and P439 is 62503.
        ushort[] p400 = { 62464, 0, 0, 0, 0, 1, 0, 50 };//адрес 0X0400
        param_VCI[arr_name_param[51]] = p400;
        ushort[] p401 = { 62465, 0, 0, 0, 0, 2, 0, 50 };//адрес 0X0401
        param_VCI[arr_name_param[52]] = p401;
        ushort[] p402 = { 62466, 0, 0, 0, 0, 4, 0, 50 };//адрес 0X0402
        param_VCI[arr_name_param[53]] = p402;
        ushort[] p403 = { 62467, 0, 0, 0, 0, 9, 0, 50 };//адрес 0X0403
        param_VCI[arr_name_param[54]] = p403;
        ushort[] p404 = { 62468, 0, 0, 0, 0, 0, 0, 50 };//адрес 0X0404
        param_VCI[arr_name_param[55]] = p404;
        ushort[] p410 = { 62474, 0, 3, 0, 0, 10, 0, 10 };//адрес 0X040A
        param_VCI[arr_name_param[56]] = p410;
        ushort[] p411 = { 62475, 0, 0, 0, 0, 0, 0, 3 };//адрес 0X040B
        param_VCI[arr_name_param[57]] = p411;
        ushort[] p412 = { 62476, 0, 3, 0, 0, 100, 1, 65535 };//адрес 0X040C
        param_VCI[arr_name_param[58]] = p412;
        ushort[] p413 = { 62477, 0, 2, 0, 0, 0, 0, 1000 };//адрес 0X040D
        param_VCI[arr_name_param[59]] = p413;
        ushort[] p414 = { 62478, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0X040E
        param_VCI[arr_name_param[60]] = p414;
        ushort[] p415 = { 62479, 0, 2, 0, 0, 1000, 0, 1000 };//адрес 0X040F
        param_VCI[arr_name_param[61]] = p415;
        ushort[] p416 = { 62480, 0, 2, 0, 2, 1000, 64536, 1000 };//адрес 0X0410
        param_VCI[arr_name_param[62]] = p416;
        ushort[] p417 = { 62481, 0, 2, 0, 0, 10, 0, 1000 };//адрес 0X0411
        param_VCI[arr_name_param[63]] = p417;
        ushort[] p428 = { 62492, 0, 2, 0, 0, 0, 0, 5000 };//адрес 0X041C
        param_VCI[arr_name_param[64]] = p428;
        ushort[] p429 = { 62493, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0X041D
        param_VCI[arr_name_param[65]] = p429;
        ushort[] p430 = { 62494, 0, 2, 0, 0, 5000, 0, 5000 };//адрес 0X041E
        param_VCI[arr_name_param[66]] = p430;
        ushort[] p431 = { 62495, 0, 2, 0, 2, 1000, 64536, 1000 };//адрес 0X041F
        param_VCI[arr_name_param[67]] = p431;
        ushort[] p432 = { 62496, 0, 2, 0, 0, 10, 0, 1000 };//адрес 0X0420
        param_VCI[arr_name_param[68]] = p432;
        ushort[] p435 = { 62499, 0, 1, 0, 0, 0, 0, 65535 };//адрес 0X0423
        param_VCI[arr_name_param[69]] = p435;
        ushort[] p436 = { 62500, 0, 1, 0, 0, 0, 0, 65535 };//адрес 0X0424
        param_VCI[arr_name_param[70]] = p436;
        ushort[] p437 = { 62501, 0, 1, 0, 0, 0, 0, 65535 };//адрес 0X0425
        param_VCI[arr_name_param[71]] = p437;
        ushort[] p438 = { 62502, 0, 0, 0, 3, 0, 0, 11111 };//адрес 0X0426
        param_VCI[arr_name_param[72]] = p438;
        ushort[] p439 = { 62503, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0427
        param_VCI[arr_name_param[73]] = p439;

        // Group P5 starts at 0xF500 = 62720, so P502 is 62722.
        ushort[] p502 = { 62722, 0, 0, 0, 0, 2, 0, 38 };//адрес 0X0502
        param_VCI[arr_name_param[74]] = p502;
        ushort[] p504 = { 62724, 0, 0, 0, 0, 1, 0, 38 };//адрес 0X0504
        param_VCI[arr_name_param[75]] = p504;
        ushort[] p506 = { 62726, 0, 0, 0, 0, 0, 0, 13 };//адрес 0X0506
        param_VCI[arr_name_param[76]] = p506;
        ushort[] p507 = { 62727, 0, 0, 0, 0, 0, 0, 13 };//адрес 0X0507
        param_VCI[arr_name_param[77]] = p507;
        ushort[] p509 = { 62729, 0, 2, 0, 0, 5000, 0, 10000 };//адрес 0X0509
        param_VCI[arr_name_param[78]] = p509;
        ushort[] p510 = { 62730, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0X050A
        param_VCI[arr_name_param[79]] = p510;
        ushort[] p511 = { 62731, 0, 2, 0, 2, 100, 64536, 1000 };//адрес 0X050B
        param_VCI[arr_name_param[80]] = p511;
        ushort[] p518 = { 62738, 0, 1, 0, 0, 0, 0, 65535 };//адрес 0X0512
        param_VCI[arr_name_param[81]] = p518;
        ushort[] p519 = { 62739, 0, 1, 0, 0, 0, 0, 65535 };//адрес 0X0513
        param_VCI[arr_name_param[82]] = p519;
        ushort[] p520 = { 62740, 0, 1, 0, 0, 0, 0, 65535 };//адрес 0X0514
        param_VCI[arr_name_param[83]] = p520;
        ushort[] p522 = { 62742, 0, 0, 0, 3, 0, 0, 1111 };//адрес 0X0516
        param_VCI[arr_name_param[84]] = p522;
        ushort[] p523 = { 62743, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0517
        param_VCI[arr_name_param[85]] = p523;

        // Group P6 starts at 0xF600 = 62976, so P615 is 62991.
        ushort[] p600 = { 62976, 0, 0, 0, 0, 0, 0, 2 };//адрес 0X0600
        param_VCI[arr_name_param[86]] = p600;
        ushort[] p601 = { 62977, 0, 0, 0, 0, 0, 0, 2 };//адрес 0X0601
        param_VCI[arr_name_param[87]] = p601;
        ushort[] p602 = { 62978, 0, 0, 0, 0, 20, 1, 100 };//адрес 0X0602
        param_VCI[arr_name_param[88]] = p602;
        ushort[] p603 = { 62979, 0, 2, 0, 0, 0, 0, 1000 };//адрес 0X0603
        param_VCI[arr_name_param[89]] = p603;
        ushort[] p604 = { 62980, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0X0604
        param_VCI[arr_name_param[90]] = p604;
        ushort[] p605 = { 62981, 0, 0, 0, 0, 0, 0, 100 };//адрес 0X0605
        param_VCI[arr_name_param[91]] = p605;
        ushort[] p606 = { 62982, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0X0606
        param_VCI[arr_name_param[92]] = p606;
        ushort[] p607 = { 62983, 0, 0, 0, 0, 0, 0, 2 };//адрес 0X0607
        param_VCI[arr_name_param[93]] = p607;
        ushort[] p608 = { 62984, 0, 1, 0, 0, 300, 0, 700 };//адрес 0X0608
        param_VCI[arr_name_param[94]] = p608;
        ushort[] p609 = { 62985, 0, 1, 0, 0, 300, 0, 700 };//адрес 0X0609
        param_VCI[arr_name_param[95]] = p609;
        ushort[] p610 = { 62986, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X060A
        param_VCI[arr_name_param[96]] = p610;
        ushort[] p611 = { 62987, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X060B
        param_VCI[arr_name_param[97]] = p611;
        ushort[] p612 = { 62988, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0X060C
        param_VCI[arr_name_param[98]] = p612;
        ushort[] p613 = { 62989, 0, 0, 0, 0, 0, 0, 100 };//адрес 0X060D
        param_VCI[arr_name_param[99]] = p613;
        ushort[] p614 = { 62990, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0X060E
        param_VCI[arr_name_param[100]] = p614;
        ushort[] p615 = { 62991, 0, 0, 0, 0, 100, 0, 100 };//адрес 0X060F
        param_VCI[arr_name_param[101]] = p615;

        // Group P7 starts at 0xF700 = 63232, so P701 is 63233.
        ushort[] p701 = { 63233, 0, 0, 0, 0, 3, 0, 4 };//адрес 0X0701
        param_VCI[arr_name_param[102]] = p701;
        ushort[] p702 = { 63234, 0, 0, 0, 0, 1, 0, 1 };//адрес 0X0702
        param_VCI[arr_name_param[103]] = p702;
        ushort[] p703 = { 63235, 0, 0, 0, 0, 31, 0, 65535 };//адрес 0X0703
        param_VCI[arr_name_param[104]] = p703;
        ushort[] p704 = { 63236, 0, 0, 0, 0, 0, 0, 65535 };//адрес 0X0704
        param_VCI[arr_name_param[105]] = p704;
        ushort[] p705 = { 63237, 0, 0, 0, 0, 51, 0, 65535 };//адрес 0X0705
        param_VCI[arr_name_param[106]] = p705;
        ushort[] p706 = { 63238, 0, 4, 0, 0, 10000, 1, 65000 };//адрес 0X0706
        param_VCI[arr_name_param[107]] = p706;
        // This entry has five elements, indexes 0 to 4, as do P708 to P711, P713 and P714. The
        // read loop (element 1), first_conncetion and write_param_file (element 3) work on it, but
        // anything indexing elements 5 to 7 throws IndexOutOfRangeException.
        ushort[] p707 = { 63239, 0, 1, 0, 1 };//адрес 0X0707
        param_VCI[arr_name_param[108]] = p707;
        ushort[] p708 = { 63240, 0, 2, 0, 1 };//адрес 0X0708
        param_VCI[arr_name_param[109]] = p708;
        ushort[] p709 = { 63241, 0, 0, 0, 1 };//адрес 0X0709
        param_VCI[arr_name_param[110]] = p709;
        ushort[] p710 = { 63242, 0, 0, 0, 1 };//адрес 0X070A
        param_VCI[arr_name_param[111]] = p710;
        ushort[] p711 = { 63243, 0, 2, 0, 1 };//адрес 0X070B
        param_VCI[arr_name_param[112]] = p711;
        ushort[] p712 = { 63244, 0, 0, 0, 0, 21, 20, 23 };//адрес 0X070C
        param_VCI[arr_name_param[113]] = p712;
        ushort[] p713 = { 63245, 0, 0, 0, 1 };//адрес 0X070D
        param_VCI[arr_name_param[114]] = p713;
        ushort[] p714 = { 63246, 0, 0, 0, 1 };//адрес 0X070E
        param_VCI[arr_name_param[115]] = p714;

        // Group P8 starts at 0xF800 = 63488, so P855 is 63488 + 55 = 63543.
        ushort[] p800 = { 63488, 0, 2, 0, 0, 200, 0, 32000 };//адрес 0X0800
        param_VCI[arr_name_param[116]] = p800;
        ushort[] p801 = { 63489, 0, 1, 0, 0, 200, 0, 65000 };//адрес 0X0801
        param_VCI[arr_name_param[117]] = p801;
        ushort[] p802 = { 63490, 0, 1, 0, 0, 200, 0, 65000 };//адрес 0X0802
        param_VCI[arr_name_param[118]] = p802;
        ushort[] p803 = { 63491, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0803
        param_VCI[arr_name_param[119]] = p803;
        ushort[] p804 = { 63492, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0804
        param_VCI[arr_name_param[120]] = p804;
        ushort[] p805 = { 63493, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0805
        param_VCI[arr_name_param[121]] = p805;
        ushort[] p806 = { 63494, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0806
        param_VCI[arr_name_param[122]] = p806;
        ushort[] p807 = { 63495, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0807
        param_VCI[arr_name_param[123]] = p807;
        ushort[] p808 = { 63496, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0808
        param_VCI[arr_name_param[124]] = p808;
        ushort[] p809 = { 63497, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X0809
        param_VCI[arr_name_param[125]] = p809;
        ushort[] p810 = { 63498, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X080A
        param_VCI[arr_name_param[126]] = p810;
        ushort[] p814 = { 63502, 0, 0, 0, 0, 0, 0, 2 };//адрес 0X080E
        param_VCI[arr_name_param[127]] = p814;
        ushort[] p816 = { 63504, 0, 0, 0, 0, 0, 0, 65000 };//адрес 0X0810
        param_VCI[arr_name_param[128]] = p816;
        ushort[] p817 = { 63505, 0, 0, 0, 0, 0, 0, 65000 };//адрес 0X0811
        param_VCI[arr_name_param[129]] = p817;
        ushort[] p818 = { 63506, 0, 1, 0, 0, 0, 0, 1 };//адрес 0X0812
        param_VCI[arr_name_param[130]] = p818;
        ushort[] p819 = { 63507, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X0813
        param_VCI[arr_name_param[131]] = p819;
        ushort[] p820 = { 63508, 0, 1, 0, 0, 50, 0, 1000 };//адрес 0X0814
        param_VCI[arr_name_param[132]] = p820;
        ushort[] p821 = { 63509, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0X0815
        param_VCI[arr_name_param[133]] = p821;
        ushort[] p822 = { 63510, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0816
        param_VCI[arr_name_param[134]] = p822;
        ushort[] p825 = { 63513, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X0819
        param_VCI[arr_name_param[135]] = p825;
        ushort[] p826 = { 63514, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X081A
        param_VCI[arr_name_param[136]] = p826;
        ushort[] p827 = { 63515, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X081B
        param_VCI[arr_name_param[137]] = p827;
        ushort[] p828 = { 63516, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X081C
        param_VCI[arr_name_param[138]] = p828;
        ushort[] p829 = { 63517, 0, 1, 0, 0, 50, 0, 1000 };//адрес 0X081D
        param_VCI[arr_name_param[139]] = p829;
        ushort[] p830 = { 63518, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X081E
        param_VCI[arr_name_param[140]] = p830;
        ushort[] p831 = { 63519, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0X081F
        param_VCI[arr_name_param[141]] = p831;
        ushort[] p832 = { 63520, 0, 2, 0, 0, 5000, 0, 32000 };//адрес 0X0820
        param_VCI[arr_name_param[142]] = p832;
        ushort[] p833 = { 63521, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0X0821
        param_VCI[arr_name_param[143]] = p833;
        ushort[] p834 = { 63522, 0, 1, 0, 0, 50, 0, 3000 };//адрес 0X0822
        param_VCI[arr_name_param[144]] = p834;
        ushort[] p835 = { 63523, 0, 2, 0, 0, 10, 0, 60000 };//адрес 0X0823
        param_VCI[arr_name_param[145]] = p835;
        ushort[] p836 = { 63524, 0, 1, 0, 0, 2000, 0, 3000 };//адрес 0X0824
        param_VCI[arr_name_param[146]] = p836;
        ushort[] p837 = { 63525, 0, 1, 0, 0, 0, 0, 60000 };//адрес 0X0825
        param_VCI[arr_name_param[147]] = p837;
        ushort[] p838 = { 63526, 0, 1, 0, 0, 1000, 0, 30000 };//адрес 0X0826
        param_VCI[arr_name_param[148]] = p838;
        ushort[] p839 = { 63527, 0, 1, 0, 0, 0, 0, 3000 };//адрес 0X0827
        param_VCI[arr_name_param[149]] = p839;
        ushort[] p840 = { 63528, 0, 1, 0, 0, 1000, 0, 3000 };//адрес 0X0828
        param_VCI[arr_name_param[150]] = p840;
        ushort[] p841 = { 63529, 0, 1, 0, 0, 0, 0, 3000 };//адрес 0X0829
        param_VCI[arr_name_param[151]] = p841;
        ushort[] p842 = { 63530, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X082A
        param_VCI[arr_name_param[152]] = p842;
        ushort[] p843 = { 63531, 0, 0, 0, 0, 0, 0, 3 };//адрес 0X082B
        param_VCI[arr_name_param[153]] = p843;
        ushort[] p844 = { 63532, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X082C
        param_VCI[arr_name_param[154]] = p844;
        ushort[] p845 = { 63533, 0, 2, 0, 0, 310, 0, 1100 };//адрес 0X082D
        param_VCI[arr_name_param[155]] = p845;
        ushort[] p846 = { 63534, 0, 2, 0, 0, 680, 0, 1100 };//адрес 0X082E
        param_VCI[arr_name_param[156]] = p846;
        ushort[] p847 = { 63535, 0, 0, 0, 0, 75, 0, 100 };//адрес 0X082F
        param_VCI[arr_name_param[157]] = p847;
        ushort[] p848 = { 63536, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0830
        param_VCI[arr_name_param[158]] = p848;
        ushort[] p849 = { 63537, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X0831
        param_VCI[arr_name_param[159]] = p849;
        ushort[] p850 = { 63538, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0832
        param_VCI[arr_name_param[160]] = p850;
        ushort[] p851 = { 63539, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0X0833
        param_VCI[arr_name_param[161]] = p851;
        ushort[] p852 = { 63540, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0834
        param_VCI[arr_name_param[162]] = p852;
        ushort[] p853 = { 63541, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0X0835
        param_VCI[arr_name_param[163]] = p853;
        ushort[] p854 = { 63542, 0, 1, 0, 0, 1000, 0, 2000 };//адрес 0X0836
        param_VCI[arr_name_param[164]] = p854;
        ushort[] p855 = { 63543, 0, 2, 0, 0, 1, 0, 65000 };//адрес 0X0837
        param_VCI[arr_name_param[165]] = p855;

        // Group P9 starts at 0xF900 = 63744, so P965 is 63809.
        ushort[] p900 = { 63744, 0, 0, 0, 0, 1, 0, 1 };//адрес 0X0900
        param_VCI[arr_name_param[166]] = p900;
        ushort[] p901 = { 63745, 0, 2, 0, 0, 100, 20, 1000 };//адрес 0X0901
        param_VCI[arr_name_param[167]] = p901;
        ushort[] p902 = { 63746, 0, 0, 0, 0, 80, 50, 100 };//адрес 0X0902
        param_VCI[arr_name_param[168]] = p902;
        ushort[] p903 = { 63747, 0, 0, 0, 0, 30, 0, 100 };//адрес 0X0903
        param_VCI[arr_name_param[169]] = p903;
        ushort[] p904 = { 63748, 0, 1, 0, 0, 600, 2000, 20000 };//адрес 0X0904
        param_VCI[arr_name_param[170]] = p904;
        ushort[] p905 = { 63749, 0, 0, 0, 0, 20, 0, 100 };//адрес 0X0905
        param_VCI[arr_name_param[171]] = p905;
        ushort[] p906 = { 63750, 0, 0, 0, 0, 150, 50, 200 };//адрес 0X0906
        param_VCI[arr_name_param[172]] = p906;
        ushort[] p907 = { 63751, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X0907
        param_VCI[arr_name_param[173]] = p907;
        ushort[] p908 = { 63752, 0, 1, 0, 0, 6000, 2000, 20000 };//адрес 0X0908
        param_VCI[arr_name_param[174]] = p908;
        ushort[] p909 = { 63753, 0, 0, 0, 0, 0, 0, 20 };//адрес 0X0909
        param_VCI[arr_name_param[175]] = p909;
        ushort[] p910 = { 63754, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X090A
        param_VCI[arr_name_param[176]] = p910;
        ushort[] p911 = { 63755, 0, 1, 0, 0, 10, 1, 1000 };//адрес 0X090B
        param_VCI[arr_name_param[177]] = p911;
        ushort[] p912 = { 63756, 0, 0, 0, 3, 11, 0, 11 };//адрес 0X090C
        param_VCI[arr_name_param[178]] = p912;
        ushort[] p913 = { 63757, 0, 0, 0, 0, 1, 0, 1 };//адрес 0X090D
        param_VCI[arr_name_param[179]] = p913;
        // From P914 to P944 every entry has five elements, so names in this range must not be
        // passed to cgange_max_min or used in change_anothe_param.
        ushort[] p914 = { 63758, 0, 0, 0, 1 };//адрес 0X090E
        param_VCI[arr_name_param[180]] = p914;
        ushort[] p915 = { 63759, 0, 0, 0, 1 };//адрес 0X090F
        param_VCI[arr_name_param[181]] = p915;
        ushort[] p916 = { 63760, 0, 0, 0, 1 };//адрес 0X0910
        param_VCI[arr_name_param[182]] = p916;
        ushort[] p917 = { 63761, 0, 2, 0, 1 };//адрес 0X0911
        param_VCI[arr_name_param[183]] = p917;
        ushort[] p918 = { 63762, 0, 2, 0, 1 };//адрес 0X0912
        param_VCI[arr_name_param[184]] = p918;
        ushort[] p919 = { 63763, 0, 1, 0, 1 };//адрес 0X0913
        param_VCI[arr_name_param[185]] = p919;
        ushort[] p920 = { 63764, 0, 0, 0, 1 };//адрес 0X0914
        param_VCI[arr_name_param[186]] = p920;
        ushort[] p921 = { 63765, 0, 0, 0, 1 };//адрес 0X0915
        param_VCI[arr_name_param[187]] = p921;
        ushort[] p922 = { 63766, 0, 0, 0, 1 };//адрес 0X0916
        param_VCI[arr_name_param[188]] = p922;
        ushort[] p923 = { 63767, 0, 0, 0, 1 };//адрес 0X0917
        param_VCI[arr_name_param[189]] = p923;
        ushort[] p924 = { 63768, 0, 1, 0, 1 };//адрес 0X0918
        param_VCI[arr_name_param[190]] = p924;
        ushort[] p927 = { 63771, 0, 2, 0, 1 };//адрес 0X091B
        param_VCI[arr_name_param[191]] = p927;
        ushort[] p928 = { 63772, 0, 2, 0, 1 };//адрес 0X091C
        param_VCI[arr_name_param[192]] = p928;
        ushort[] p929 = { 63773, 0, 1, 0, 1 };//адрес 0X091D
        param_VCI[arr_name_param[193]] = p929;
        ushort[] p930 = { 63774, 0, 2, 0, 1 };//адрес 0X091E
        param_VCI[arr_name_param[194]] = p930;
        ushort[] p931 = { 63775, 0, 0, 0, 1 };//адрес 0X091F
        param_VCI[arr_name_param[195]] = p931;
        ushort[] p932 = { 63776, 0, 0, 0, 1 };//адрес 0X0920
        param_VCI[arr_name_param[196]] = p932;
        ushort[] p933 = { 63777, 0, 0, 0, 1 };//адрес 0X0921
        param_VCI[arr_name_param[197]] = p933;
        ushort[] p934 = { 63778, 0, 1, 0, 1 };//адрес 0X0922
        param_VCI[arr_name_param[198]] = p934;
        ushort[] p937 = { 63781, 0, 2, 0, 1 };//адрес 0X0925
        param_VCI[arr_name_param[199]] = p937;
        ushort[] p938 = { 63782, 0, 2, 0, 1 };//адрес 0X0926
        param_VCI[arr_name_param[200]] = p938;
        ushort[] p939 = { 63783, 0, 1, 0, 1 };//адрес 0X0927
        param_VCI[arr_name_param[201]] = p939;
        ushort[] p940 = { 63784, 0, 0, 0, 1 };//адрес 0X0928
        param_VCI[arr_name_param[202]] = p940;
        ushort[] p941 = { 63785, 0, 0, 0, 1 };//адрес 0X0929
        param_VCI[arr_name_param[203]] = p941;
        ushort[] p942 = { 63786, 0, 0, 0, 1 };//адрес 0X092A
        param_VCI[arr_name_param[204]] = p942;
        ushort[] p943 = { 63787, 0, 0, 0, 1 };//адрес 0X092B
        param_VCI[arr_name_param[205]] = p943;
        ushort[] p944 = { 63788, 0, 1, 0, 1 };//адрес 0X092C
        param_VCI[arr_name_param[206]] = p944;
        // P947 and P949 sit at indexes 207 and 208 because P945, P946 and P948 were skipped in the
        // name loop.
        ushort[] p947 = { 63791, 0, 0, 0, 3, 0, 0, 22222 };//адрес 0X092F
        param_VCI[arr_name_param[207]] = p947;
        ushort[] p949 = { 63793, 0, 0, 0, 3, 0, 0, 22222 };//адрес 0X0931
        param_VCI[arr_name_param[208]] = p949;
        ushort[] p954 = { 63798, 0, 0, 0, 0, 0, 0, 4 };//адрес 0X0936
        param_VCI[arr_name_param[209]] = p954;
        ushort[] p955 = { 63799, 0, 1, 0, 0, 1000, 0, 1000 };//адрес 0X0937
        param_VCI[arr_name_param[210]] = p955;
        ushort[] p959 = { 63803, 0, 0, 0, 0, 0, 0, 2 };//адрес 0X093B
        param_VCI[arr_name_param[211]] = p959;
        ushort[] p960 = { 63804, 0, 0, 0, 0, 85, 80, 100 };//адрес 0X093C
        param_VCI[arr_name_param[212]] = p960;
        ushort[] p961 = { 63805, 0, 2, 0, 0, 500, 0, 10000 };//адрес 0X093D
        param_VCI[arr_name_param[213]] = p961;
        ushort[] p962 = { 63806, 0, 0, 0, 0, 80, 60, 100 };//адрес 0X093E
        param_VCI[arr_name_param[214]] = p962;
        ushort[] p963 = { 63807, 0, 0, 0, 0, 0, 0, 1 };//адрес 0X093F
        param_VCI[arr_name_param[215]] = p963;
        ushort[] p964 = { 63808, 0, 1, 0, 0, 100, 0, 1000 };//адрес 0X0940
        param_VCI[arr_name_param[216]] = p964;
        ushort[] p965 = { 63809, 0, 1, 0, 0, 10, 0, 600 };//адрес 0X0941
        param_VCI[arr_name_param[217]] = p965;

        // Group A starts at 0xFA00 = 64000. The two-digit suffix is still added as a decimal
        // value, so PA10 is 64010 = 0xFA0A.
        ushort[] pA00 = { 64000, 0, 0, 0, 0, 0, 0, 6 };//адрес 0XA000
        param_VCI[arr_name_param[218]] = pA00;
        ushort[] pA01 = { 64001, 0, 1, 0, 0, 500, 0, 1000 };//адрес 0XA001
        param_VCI[arr_name_param[219]] = pA01;
        ushort[] pA02 = { 64002, 0, 0, 0, 0, 0, 0, 8 };//адрес 0XA002
        param_VCI[arr_name_param[220]] = pA02;
        ushort[] pA03 = { 64003, 0, 0, 0, 0, 0, 0, 1 };//адрес 0XA003
        param_VCI[arr_name_param[221]] = pA03;
        ushort[] pA04 = { 64004, 0, 0, 0, 0, 1000, 0, 65535 };//адрес 0XA004
        param_VCI[arr_name_param[222]] = pA04;
        ushort[] pA05 = { 64005, 0, 1, 0, 0, 200, 0, 1000 };//адрес 0XA005
        param_VCI[arr_name_param[223]] = pA05;
        ushort[] pA06 = { 64006, 0, 2, 0, 0, 200, 1, 1000 };//адрес 0XA006
        param_VCI[arr_name_param[224]] = pA06;
        ushort[] pA07 = { 64007, 0, 3, 0, 0, 0, 0, 1000 };//адрес 0XA007
        param_VCI[arr_name_param[225]] = pA07;
        ushort[] pA08 = { 64008, 0, 2, 0, 0, 0, 0, 32000 };//адрес 0XA008
        param_VCI[arr_name_param[226]] = pA08;
        ushort[] pA09 = { 64009, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0XA009
        param_VCI[arr_name_param[227]] = pA09;
        ushort[] pA10 = { 64010, 0, 2, 0, 0, 10, 0, 10000 };//адрес 0XA00A
        param_VCI[arr_name_param[228]] = pA10;
        ushort[] pA11 = { 64011, 0, 2, 0, 0, 0, 0, 65000 };//адрес 0XA00B
        param_VCI[arr_name_param[229]] = pA11;
        ushort[] pA12 = { 64012, 0, 2, 0, 0, 0, 0, 6000 };//адрес 0XA00C
        param_VCI[arr_name_param[230]] = pA12;
        ushort[] pA13 = { 64013, 0, 2, 0, 0, 0, 0, 6000 };//адрес 0XA00D
        param_VCI[arr_name_param[231]] = pA13;
        ushort[] pA15 = { 64015, 0, 1, 0, 0, 200, 0, 1000 };//адрес 0XA00F
        param_VCI[arr_name_param[232]] = pA15;
        ushort[] pA16 = { 64016, 0, 2, 0, 0, 200, 1, 1000 };//адрес 0XA010
        param_VCI[arr_name_param[233]] = pA16;
        ushort[] pA17 = { 64017, 0, 3, 0, 0, 0, 0, 10000 };//адрес 0XA011
        param_VCI[arr_name_param[234]] = pA17;
        ushort[] pA18 = { 64018, 0, 0, 0, 0, 0, 0, 2 };//адрес 0XA012
        param_VCI[arr_name_param[235]] = pA18;
        ushort[] pA19 = { 64019, 0, 1, 0, 0, 200, 0, 1000 };//адрес 0XA013
        param_VCI[arr_name_param[236]] = pA19;
        ushort[] pA20 = { 64020, 0, 1, 0, 0, 800, 0, 1000 };//адрес 0XA014
        param_VCI[arr_name_param[237]] = pA20;
        ushort[] pA21 = { 64021, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0XA015
        param_VCI[arr_name_param[238]] = pA21;
        ushort[] pA22 = { 64022, 0, 2, 0, 0, 0, 0, 65000 };//адрес 0XA016
        param_VCI[arr_name_param[239]] = pA22;
        ushort[] pA23 = { 64023, 0, 2, 0, 0, 100, 0, 10000 };//адрес 0XA017
        param_VCI[arr_name_param[240]] = pA23;
        ushort[] pA24 = { 64024, 0, 2, 0, 0, 100, 0, 10000 };//адрес 0XA018
        param_VCI[arr_name_param[241]] = pA24;
        ushort[] pA26 = { 64026, 0, 1, 0, 0, 0, 0, 1000 };//адрес 0XA01A
        param_VCI[arr_name_param[242]] = pA26;
        ushort[] pA27 = { 64027, 0, 1, 0, 0, 0, 0, 200 };//адрес 0XA01B
        param_VCI[arr_name_param[243]] = pA27;
        ushort[] pA28 = { 64028, 0, 0, 0, 0, 1, 0, 1 };//адрес 0XA01C
        param_VCI[arr_name_param[244]] = pA28;

        // Group C starts at 0xFC00 = 64512, so PC51 ends at 64563.
        ushort[] pC00 = { 64512, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC000
        param_VCI[arr_name_param[245]] = pC00;
        ushort[] pC01 = { 64513, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC001
        param_VCI[arr_name_param[246]] = pC01;
        ushort[] pC02 = { 64514, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC002
        param_VCI[arr_name_param[247]] = pC02;
        ushort[] pC03 = { 64515, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC003
        param_VCI[arr_name_param[248]] = pC03;
        ushort[] pC04 = { 64516, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC004
        param_VCI[arr_name_param[249]] = pC04;
        ushort[] pC05 = { 64517, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC005
        param_VCI[arr_name_param[250]] = pC05;
        ushort[] pC06 = { 64518, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC006
        param_VCI[arr_name_param[251]] = pC06;
        ushort[] pC07 = { 64519, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC007
        param_VCI[arr_name_param[252]] = pC07;
        ushort[] pC08 = { 64520, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC008
        param_VCI[arr_name_param[253]] = pC08;
        ushort[] pC09 = { 64521, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC009
        param_VCI[arr_name_param[254]] = pC09;
        ushort[] pC10 = { 64522, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC00A
        param_VCI[arr_name_param[255]] = pC10;
        ushort[] pC11 = { 64523, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC00B
        param_VCI[arr_name_param[256]] = pC11;
        ushort[] pC12 = { 64524, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC00C
        param_VCI[arr_name_param[257]] = pC12;
        ushort[] pC13 = { 64525, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC00D
        param_VCI[arr_name_param[258]] = pC13;
        ushort[] pC14 = { 64526, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC00E
        param_VCI[arr_name_param[259]] = pC14;
        ushort[] pC15 = { 64527, 0, 1, 0, 2, 0, 64536, 1000 };//адрес 0XC00F
        param_VCI[arr_name_param[260]] = pC15;
        ushort[] pC16 = { 64528, 0, 0, 0, 0, 0, 0, 2 };//адрес 0XC010
        param_VCI[arr_name_param[261]] = pC16;
        ushort[] pC17 = { 64529, 0, 0, 0, 3, 0, 0, 11 };//адрес 0XC011
        param_VCI[arr_name_param[262]] = pC17;
        ushort[] pC18 = { 64530, 0, 0, 0, 0, 0, 0, 65000 };//адрес 0XC012
        param_VCI[arr_name_param[263]] = pC18;
        ushort[] pC19 = { 64531, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC013
        param_VCI[arr_name_param[264]] = pC19;
        ushort[] pC20 = { 64532, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC014
        param_VCI[arr_name_param[265]] = pC20;
        ushort[] pC21 = { 64533, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC015
        param_VCI[arr_name_param[266]] = pC21;
        ushort[] pC22 = { 64534, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC016
        param_VCI[arr_name_param[267]] = pC22;
        ushort[] pC23 = { 64535, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC017
        param_VCI[arr_name_param[268]] = pC23;
        ushort[] pC24 = { 64536, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC018
        param_VCI[arr_name_param[269]] = pC24;
        ushort[] pC25 = { 64537, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC019
        param_VCI[arr_name_param[270]] = pC25;
        ushort[] pC26 = { 64538, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC01A
        param_VCI[arr_name_param[271]] = pC26;
        ushort[] pC27 = { 64539, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC01B
        param_VCI[arr_name_param[272]] = pC27;
        ushort[] pC28 = { 64540, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC01C
        param_VCI[arr_name_param[273]] = pC28;
        ushort[] pC29 = { 64541, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC01D
        param_VCI[arr_name_param[274]] = pC29;
        ushort[] pC30 = { 64542, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC01E
        param_VCI[arr_name_param[275]] = pC30;
        ushort[] pC31 = { 64543, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC01F
        param_VCI[arr_name_param[276]] = pC31;
        ushort[] pC32 = { 64544, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC020
        param_VCI[arr_name_param[277]] = pC32;
        ushort[] pC33 = { 64545, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC021
        param_VCI[arr_name_param[278]] = pC33;
        ushort[] pC34 = { 64546, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC022
        param_VCI[arr_name_param[279]] = pC34;
        ushort[] pC35 = { 64547, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC023
        param_VCI[arr_name_param[280]] = pC35;
        ushort[] pC36 = { 64548, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC024
        param_VCI[arr_name_param[281]] = pC36;
        ushort[] pC37 = { 64549, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC025
        param_VCI[arr_name_param[282]] = pC37;
        ushort[] pC38 = { 64550, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC026
        param_VCI[arr_name_param[283]] = pC38;
        ushort[] pC39 = { 64551, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC027
        param_VCI[arr_name_param[284]] = pC39;
        ushort[] pC40 = { 64552, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC028
        param_VCI[arr_name_param[285]] = pC40;
        ushort[] pC41 = { 64553, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC029
        param_VCI[arr_name_param[286]] = pC41;
        ushort[] pC42 = { 64554, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC02A
        param_VCI[arr_name_param[287]] = pC42;
        ushort[] pC43 = { 64555, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC02B
        param_VCI[arr_name_param[288]] = pC43;
        ushort[] pC44 = { 64556, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC02C
        param_VCI[arr_name_param[289]] = pC44;
        ushort[] pC45 = { 64557, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC02D
        param_VCI[arr_name_param[290]] = pC45;
        ushort[] pC46 = { 64558, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC02E
        param_VCI[arr_name_param[291]] = pC46;
        ushort[] pC47 = { 64559, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC02F
        param_VCI[arr_name_param[292]] = pC47;
        ushort[] pC48 = { 64560, 0, 1, 0, 0, 0, 0, 65000 };//адрес 0XC030
        param_VCI[arr_name_param[293]] = pC48;
        ushort[] pC49 = { 64561, 0, 0, 0, 0, 0, 0, 3 };//адрес 0XC031
        param_VCI[arr_name_param[294]] = pC49;
        ushort[] pC50 = { 64562, 0, 0, 0, 0, 0, 0, 1 };//адрес 0XC032
        param_VCI[arr_name_param[295]] = pC50;
        ushort[] pC51 = { 64563, 0, 0, 0, 0, 0, 0, 6 };//адрес 0XC033
        param_VCI[arr_name_param[296]] = pC51;

        // Group D starts at 0xFD00 = 64768. These seven entries fill indexes 297 to 303.
        ushort[] pD00 = { 64768, 0, 0, 0, 0, 5, 0, 8 };//адрес 0XD000
        param_VCI[arr_name_param[297]] = pD00;
        ushort[] pD01 = { 64769, 0, 0, 0, 0, 3, 0, 3 };//адрес 0XD001
        param_VCI[arr_name_param[298]] = pD01;
        ushort[] pD02 = { 64770, 0, 0, 0, 0, 1, 0, 247 };//адрес 0XD002
        param_VCI[arr_name_param[299]] = pD02;
        ushort[] pD03 = { 64771, 0, 0, 0, 0, 2, 0, 20 };//адрес 0XD003
        param_VCI[arr_name_param[300]] = pD03;
        ushort[] pD04 = { 64772, 0, 1, 0, 0, 0, 0, 600 };//адрес 0XD004
        param_VCI[arr_name_param[301]] = pD04;
        ushort[] pD05 = { 64773, 0, 0, 0, 0, 1, 0, 1 };//адрес 0XD005
        param_VCI[arr_name_param[302]] = pD05;
        ushort[] pD06 = { 64774, 0, 0, 0, 0, 0, 0, 1 };//адрес 0XD006
        param_VCI[arr_name_param[303]] = pD06;

        // Descriptions are keyed through the same indexes as the arrays, and each index from 0 to
        // 303 is assigned once, so every generated name has a description.
        param_dis[arr_name_param[0]] = "Тип ПЧ";
        param_dis[arr_name_param[1]] = "Режим управления";
        param_dis[arr_name_param[2]] = "Источник команд пуск/стоп";
        param_dis[arr_name_param[3]] = "Источник задания частоты A";
        param_dis[arr_name_param[4]] = "Источник задания частоты B";
        param_dis[arr_name_param[5]] = "Верхний предел В при комб.";
        param_dis[arr_name_param[6]] = "Диапазон регул. В при комб., %";
        param_dis[arr_name_param[7]] = "Взаимодействие А и В";
        // Index 10 (P010) is set before 8 and 9, as in the array block. The order has no effect
        // because each index is written once.
        param_dis[arr_name_param[10]] = "Максимальная частотота, Гц";
        param_dis[arr_name_param[8]] = "Опорная частота (Панель), %";
        param_dis[arr_name_param[9]] = "Направлние вращения";
        param_dis[arr_name_param[11]] = "Источ. задания верх. частоты";
        param_dis[arr_name_param[12]] = "Верх. предельная частота, Гц";
        param_dis[arr_name_param[13]] = "Смещение верх. предел (AI), Гц";
        param_dis[arr_name_param[14]] = "Ниж. предельная чатота, Гц";
        param_dis[arr_name_param[15]] = "Несущая частота, кГц";
        param_dis[arr_name_param[16]] = "Подстройка несущей от темпер.";
        param_dis[arr_name_param[17]] = "Время разгона 1, с";
        param_dis[arr_name_param[18]] = "Время замедлениея 1, с";
        param_dis[arr_name_param[19]] = "Сдвиг точек разгона";
        param_dis[arr_name_param[20]] = "Смещение вспом. источ А и В, Гц";
        param_dis[arr_name_param[21]] = "Сохр. опорной частоты после откл.";
        param_dis[arr_name_param[22]] = "Достиж. частоты за время разг/зам. ";
        param_dis[arr_name_param[23]] = "Базовая частота при работе с панели";
        param_dis[arr_name_param[24]] = "Привязка источ. команд пуск/останов";
        param_dis[arr_name_param[25]] = "Тип электродвигателя";
        param_dis[arr_name_param[26]] = "Номин. мощность двигателя, кВт";
        param_dis[arr_name_param[27]] = "Номин. напряжение двигателя, В";
        param_dis[arr_name_param[28]] = "Номин. ток двигателя, А";
        param_dis[arr_name_param[29]] = "Номин. частота двигателя, Гц";
        param_dis[arr_name_param[30]] = "Номин. скорость вращ. двигателя, об/мин";
        param_dis[arr_name_param[31]] = "Сопротивление обмотки статора, Ом";
        param_dis[arr_name_param[32]] = "Сопротивление обмотки ротора, Ом";
        param_dis[arr_name_param[33]] = "Индуктивность рассеяния двигателя, мГн";
        param_dis[arr_name_param[34]] = "Взаимная индуктивность двигателя, мГн";
        param_dis[arr_name_param[35]] = "Ток холостого хода, А";

        // Indexes 36 to 47 cover P300 to P311.
        param_dis[arr_name_param[36]] = "Тип кривой U/f";
        param_dis[arr_name_param[37]] = "Повышен крутящего момента, %";
        param_dis[arr_name_param[38]] = "Частота отсечки повыш. крут. момента, Гц";
        param_dis[arr_name_param[39]] = "Частота точки 1, Гц";
        param_dis[arr_name_param[40]] = "Напряжен точки 1, В";
        param_dis[arr_name_param[41]] = "Частота точки 2, Гц";
        param_dis[arr_name_param[42]] = "Напряжение точки 2, В";
        param_dis[arr_name_param[43]] = "Частота точки 3, Гц";
        param_dis[arr_name_param[44]] = "Напряжение точки 3, В";
        param_dis[arr_name_param[45]] = "Компенсация скольжения при скаляр. управ., %";
        param_dis[arr_name_param[46]] = "Коэффициент перевозбуждения при скаляр. управ.";
        param_dis[arr_name_param[47]] = "Коэффициент подавления колеб при скаляр. управ.";

        // Indexes 48 to 50 are P318, P322 and P323, the names the P3 loop kept after its skipped
        // ranges.
        param_dis[arr_name_param[48]] = "Перегрузочная способность";
        param_dis[arr_name_param[49]] = "Напряжение срабатывания защиты на ЗПТ, В";
        param_dis[arr_name_param[50]] = "Защита по перенапряжен на ЗПТ";

        // Indexes 51 to 73 are group P4, from P400 to P439.
        param_dis[arr_name_param[51]] = "Функция клеммы DI1";
        param_dis[arr_name_param[52]] = "Функция клеммы DI2";
        param_dis[arr_name_param[53]] = "Функция клеммы DI3";
        param_dis[arr_name_param[54]] = "Функция клеммы DI4";
        param_dis[arr_name_param[55]] = "Функция клеммы DI5";
        param_dis[arr_name_param[56]] = "Время фильтрации цифровых входов";
        param_dis[arr_name_param[57]] = "Режим управления с клемм";
        param_dis[arr_name_param[58]] = "Скорость изм. опор. частоты при ее задании с кнопок";
        param_dis[arr_name_param[59]] = "Нижний предел аналогового входа AI1";
        param_dis[arr_name_param[60]] = "Опорный сигнал, соответствующий нижнему пределу аналогового входа AI1";
        param_dis[arr_name_param[61]] = "Верхний предел аналогового входа AI1";
        param_dis[arr_name_param[62]] = "Опорный сигнал, соответствующий верхнему пределу аналогового входа AI1";
        param_dis[arr_name_param[63]] = "Время фильтрования AI1";
        param_dis[arr_name_param[64]] = "Минимальная частота импульсного входа (DI5)";
        param_dis[arr_name_param[65]] = "Опорный сигнал, соответствующей минимальной частоте импульсного входа (DI5)";
        param_dis[arr_name_param[66]] = "Максимальная частота импульсного входа (DI5)";
        param_dis[arr_name_param[67]] = "Опорный сигнал, соответствующей максимальной частоте импульсного входа (DI5)";
        param_dis[arr_name_param[68]] = "Время фильтрации импульсного входа (DI5)";
        param_dis[arr_name_param[69]] = "Задержка срабатывания DI1";
        param_dis[arr_name_param[70]] = "Задержка срабатывания DI2";
        param_dis[arr_name_param[71]] = "Задержка срабатывания DI3";
        param_dis[arr_name_param[72]] = "Выбор типа логики для цифровых входов DI";
        param_dis[arr_name_param[73]] = "Выбор работы аналогового входа AI1";

        // Indexes 74 to 85 are group P5, starting at P502.
        param_dis[arr_name_param[74]] = "Функция выходного реле T/A-T/B-T/C"; 
        param_dis[arr_name_param[75]] = "";
        param_dis[arr_name_param[76]] = "Функция FM в режиме высокочастотного импульсного выхода";
        param_dis[arr_name_param[77]] = "Функция аналогового выхода AOI";
        param_dis[arr_name_param[78]] = "Максимальная выходная частота FM в режиме высокочастотного импульсного выхода";
        param_dis[arr_name_param[79]] = "Коэффициент смещения AO1";
        param_dis[arr_name_param[80]] = "Коэффициент усиления AO1";
        param_dis[arr_name_param[81]] = "Время задержки реле T/A-T/C";
        param_dis[arr_name_param[82]] = "Время задержки реле T/A-T/B";
        param_dis[arr_name_param[83]] = "Время задержки DO1";
        param_dis[arr_name_param[84]] = "Выбор типа логики для выходов";
        param_dis[arr_name_param[85]] = "Выбор типа логики для выходов";

        // Indexes 86 to 101 map to P600 to P615.
        param_dis[arr_name_param[86]] = "Режим запуска"; //P6
        param_dis[arr_name_param[87]] = "Режим контроля скорости (автоподхвата)";
        param_dis[arr_name_param[88]] = "Коэффициент быстродействия отслеживания скорости";
        param_dis[arr_name_param[89]] = "Частота запуска";
        param_dis[arr_name_param[90]] = "Время удержания частоты запуска";
        param_dis[arr_name_param[91]] = "Ток динамического торможения перед запуском";
        param_dis[arr_name_param[92]] = "Время динамического торможения перед запуском";
        param_dis[arr_name_param[93]] = "Режим разгона / замедления";
        param_dis[arr_name_param[94]] = "Начальный участок S-образной характеристики";
        param_dis[arr_name_param[95]] = "Последний участок S-образной характеристики";
        param_dis[arr_name_param[96]] = "Режим останова";
        param_dis[arr_name_param[97]] = "Режим останова";
        param_dis[arr_name_param[98]] = "Время ожидания торможения постоянным током";
        param_dis[arr_name_param[99]] = "Ток торможения постоянным током";
        param_dis[arr_name_param[100]] = "Время торможения постоянным током";
        param_dis[arr_name_param[101]] = "Коэффициент торможения";

        // Indexes 102 to 115 map to P701 to P714, with no P700.
        param_dis[arr_name_param[102]] = "Функция кнопки P";//P7
        param_dis[arr_name_param[103]] = "Кнопка СТОП/СБРОС";
        param_dis[arr_name_param[104]] = "Отображаемые параметры мониторинга в режиме работы (основные)";
        param_dis[arr_name_param[105]] = "Отображаемые параметры мониторинга в режиме работы (дополнительные)";
        param_dis[arr_name_param[106]] = "Отображаемые параметры мониторинга в режиме останова";
        param_dis[arr_name_param[107]] = "Коэффициент отображения скорости электродвигателя";
        param_dis[arr_name_param[108]] = "Текущая температура силового модуля";
        param_dis[arr_name_param[109]] = "Версия программного обеспечения";
        param_dis[arr_name_param[110]] = "Суммарное время работы";
        param_dis[arr_name_param[111]] = "Версия силового модуля";
        param_dis[arr_name_param[112]] = "Версия ПО платы управления";
        param_dis[arr_name_param[113]] = "Количество разрядов после запятой для отображения скорости электродвигателя";
        param_dis[arr_name_param[114]] = "Суммарное время включения питания";
        param_dis[arr_name_param[115]] = "Суммарное энергопотребление";

        // Indexes 116 to 165 map to group P8, from P800 to P855.
        param_dis[arr_name_param[116]] = "Частота толчкового режима";
        param_dis[arr_name_param[117]] = "Время разгона для толчкового режима";
        param_dis[arr_name_param[118]] = "Время замедления для толчкового режима";
        param_dis[arr_name_param[119]] = "Время разгона 2";
        param_dis[arr_name_param[120]] = "Время замедления 2";
        param_dis[arr_name_param[121]] = "Время разгона 3";
        param_dis[arr_name_param[122]] = "Время замедления 3";
        param_dis[arr_name_param[123]] = "Время разгона 4";
        param_dis[arr_name_param[124]] = "Время замедления 4";
        param_dis[arr_name_param[125]] = "Частота скачкообразной перестройки 1";
        param_dis[arr_name_param[126]] = "Частота скачкообразной перестройки 2";
        param_dis[arr_name_param[127]] = "Действие при выставлении частоты ниже нижней предельной";
        param_dis[arr_name_param[128]] = "Порог суммарного времени включения питания";
        param_dis[arr_name_param[129]] = "Порог суммарного времени работы";
        param_dis[arr_name_param[130]] = "Защита от автоматического перезапуска";
        param_dis[arr_name_param[131]] = "Значение частоты FDT1";
        param_dis[arr_name_param[132]] = "Диапазон обнаружения частоты FDT1";
        param_dis[arr_name_param[133]] = "Диапазон обнаружения частоты регистрации";
        param_dis[arr_name_param[134]] = "Скачкообразная перестройка частоты во время разгона / замедления";
        param_dis[arr_name_param[135]] = "Частота переключения между временем разгона 1 и временем разгона 2";
        param_dis[arr_name_param[136]] = "Частота переключения между временем замедления 1 и временем замедления 2";
        param_dis[arr_name_param[137]] = "Приоритет толчкового режима при управлении с клемм";
        param_dis[arr_name_param[138]] = "Значение частоты FDT2";
        param_dis[arr_name_param[139]] = "Диапазон обнаружения частоты FDT2";
        param_dis[arr_name_param[140]] = "Уровень частоты 1";
        param_dis[arr_name_param[141]] = "Диапазон частоты 1";
        param_dis[arr_name_param[142]] = "Уровень частоты 2";
        param_dis[arr_name_param[143]] = "Диапазон частоты 2";
        param_dis[arr_name_param[144]] = "Уровень тока холостого хода";
        param_dis[arr_name_param[145]] = "Задержка обнаружения холостого хода";
        param_dis[arr_name_param[146]] = "Уровень перегрузки электродвигателя";
        param_dis[arr_name_param[147]] = "Задержка обнаружения перегрузки электродвигателя";
        param_dis[arr_name_param[148]] = "Уровень тока 1";
        param_dis[arr_name_param[149]] = "Диапазон тока 1";
        param_dis[arr_name_param[150]] = "Уровень тока 2";
        param_dis[arr_name_param[151]] = "Диапазон тока 2";
        param_dis[arr_name_param[152]] = "Отсчет времени";
        param_dis[arr_name_param[153]] = "Отсчет времени";
        param_dis[arr_name_param[154]] = "Задание времени отсчета";
        param_dis[arr_name_param[155]] = "Нижний предел уровня сигнала AI1";
        param_dis[arr_name_param[156]] = "Верхний предел уровня сигнала AI1";
        param_dis[arr_name_param[157]] = "Порог температуры силового модуля";
        param_dis[arr_name_param[158]] = "Управление вентилятором охлаждения";
        param_dis[arr_name_param[159]] = "Частота пробуждения из спящего режима";
        param_dis[arr_name_param[160]] = "Время задержки пробуждения из спящего режима";
        param_dis[arr_name_param[161]] = "Частота перехода в спящий режим";
        param_dis[arr_name_param[162]] = "Время задержки перехода в спящий режим";
        param_dis[arr_name_param[163]] = "Уставка текущего времени работы";
        param_dis[arr_name_param[164]] = "Коэффициент коррекции выходной мощности";
        param_dis[arr_name_param[165]] = "Время замедления для аварийного останова";

        // Indexes 166 to 217 map to group P9, from P900 to P965.
        param_dis[arr_name_param[166]] = "Защита от перегрузки электродвигателя";
        param_dis[arr_name_param[167]] = "Коэффициент защиты электродвигателя";
        param_dis[arr_name_param[168]] = "Уставка предупреждения о перегрузке";
        param_dis[arr_name_param[169]] = "Чувствительность защиты при перенапряжении";
        param_dis[arr_name_param[170]] = "Порог срабатывания защиты при перенапряжении";
        param_dis[arr_name_param[171]] = "Чувствительность защиты при превышении тока";
        param_dis[arr_name_param[172]] = "Порог срабатывания защиты при превышении тока";
        param_dis[arr_name_param[173]] = "Защита от КЗ на землю при включении";
        param_dis[arr_name_param[174]] = "Напряжение активации тормозного модуля";
        param_dis[arr_name_param[175]] = "Количество автосбросов после возникновения ошибки";
        param_dis[arr_name_param[176]] = "Срабатывание выходных клемм при перезапуске после возникновения ошибки";
        param_dis[arr_name_param[177]] = "Время задержки при перезапуске после возникновения ошибки";
        param_dis[arr_name_param[178]] = "Выбор защиты от потери входной фазы / выключения шунтирующего контактора";
        param_dis[arr_name_param[179]] = "Защита от обрыва выходной фазы";
        param_dis[arr_name_param[180]] = "Ошибка 3";
        param_dis[arr_name_param[181]] = "Ошибка 2";
        // The string contains a newline character, so this description is two lines of text.
        param_dis[arr_name_param[182]] = "Ошибка 1\n (последняя)";
        param_dis[arr_name_param[183]] = "Частота при возникновении ошибки 1";
        param_dis[arr_name_param[184]] = "Ток при возникновении ошибки 1";
        param_dis[arr_name_param[185]] = "Напряжение ЗПТ при возникновении ошибки 1";
        param_dis[arr_name_param[186]] = "Состояние входных клемм при возникновении ошибки 1";
        param_dis[arr_name_param[187]] = "Состояние выходных клемм при возникновении ошибки 1";
        param_dis[arr_name_param[188]] = "Состояние преобразователя при возникновении ошибки 1";
        param_dis[arr_name_param[189]] = "Время включения питания при возникновении ошибки 1";
        param_dis[arr_name_param[190]] = "Время работы при возникновении ошибки 1";
        param_dis[arr_name_param[191]] = "Частота при возникновении ошибки 2";
        param_dis[arr_name_param[192]] = "Ток при возникновении ошибки 2";
        param_dis[arr_name_param[193]] = "Напряжение ЗПТ при возникновении ошибки 2";
        param_dis[arr_name_param[194]] = "Состояние входных клемм при возникновении ошибки 2";
        param_dis[arr_name_param[195]] = "Состояние выходных клемм при возникновении ошибки 2";
        param_dis[arr_name_param[196]] = "Состояние преобразователя при возникновении ошибки 2";
        param_dis[arr_name_param[197]] = "Время включения питания при возникновении ошибки 2";
        param_dis[arr_name_param[198]] = "Время работы при возникновении ошибки 2";
        param_dis[arr_name_param[199]] = "Частота при возникновении ошибки 3";
        param_dis[arr_name_param[200]] = "Ток при возникновении ошибки 3";
        param_dis[arr_name_param[201]] = "Напряжение ЗПТ при возникновении ошибки 3";
        param_dis[arr_name_param[202]] = "Состояние входных клемм при возникновении ошибки 3";
        param_dis[arr_name_param[203]] = "Состояние выходных клемм при возникновении ошибки 3";
        param_dis[arr_name_param[204]] = "Состояние преобразователя при возникновении ошибки 3";
        param_dis[arr_name_param[205]] = "Время включения питания при возникновении ошибки 3";
        param_dis[arr_name_param[206]] = "Время работы при возникновении ошибки 3";
        param_dis[arr_name_param[207]] = "Выбор действия при срабатывании защит (1)";
        param_dis[arr_name_param[208]] = "Выбор действия при срабатывании защит (2)";
        param_dis[arr_name_param[209]] = "Выбор частоты для непрерывного режима работы в параметрах (P9-47) и (P9-49)";
        param_dis[arr_name_param[210]] = "Аварийная частота";
        // The string holds a tab character between two of its words.
        param_dis[arr_name_param[211]] = "Выбор действия при\tкратковременном отключения питания";
        param_dis[arr_name_param[212]] = "Порог отключения защиты при кратковременном отключении питания";
        param_dis[arr_name_param[213]] = "Время оценки восстановления напряжения кратковременном отключении питания";
        param_dis[arr_name_param[214]] = "Порог срабатывания защиты при кратковременном отключении питания";
        param_dis[arr_name_param[215]] = "Защита от холостого хода";
        param_dis[arr_name_param[216]] = "Уровень холостого хода";
        param_dis[arr_name_param[217]] = "Время задержки срабатывания защиты от холостого хода";

        // Indexes 218 to 244 map to group A, from PA00 to PA28.
        param_dis[arr_name_param[218]] = "Источник опорного сигнала ПИД-управления";
        param_dis[arr_name_param[219]] = "Уставка опорного сигнала ПИД-управления";
        param_dis[arr_name_param[220]] = "Источник сигнала обратной связи ПИД-управления";
        param_dis[arr_name_param[221]] = "Направление действия ПИД-управления";
        param_dis[arr_name_param[222]] = "Максимальное значение диапазона сигнала ПИД-управления";
        param_dis[arr_name_param[223]] = "Пропорциональный коэффициент ПИД-управления KP1";
        param_dis[arr_name_param[224]] = "Время интегрирования ПИД-управления Ti1";
        param_dis[arr_name_param[225]] = "Время дифференцирования ПИД-управления Td1";
        param_dis[arr_name_param[226]] = "Частота среза при обратном направлении действия ПИД-управления";
        param_dis[arr_name_param[227]] = "Предел отклонения ПИД-управления";
        param_dis[arr_name_param[228]] = "Предел дифференциальной составляющей ПИД-управления";
        param_dis[arr_name_param[229]] = "Время изменения опорного сигнала ПИД-управления";
        param_dis[arr_name_param[230]] = "Время фильтрования сигнала обратной связи ПИД-управления";
        param_dis[arr_name_param[231]] = "Время выходного фильтра ПИД-управления";
        param_dis[arr_name_param[232]] = "Пропорциональный коэффициент ПИД-управления KP2";
        param_dis[arr_name_param[233]] = "Время интегрирования ПИД-управления Ti2";
        param_dis[arr_name_param[234]] = "Время дифференцирования ПИД-управления Ti2";
        param_dis[arr_name_param[235]] = "Условие переключение между параметрами 1 и 2 ПИД-управления";
        param_dis[arr_name_param[236]] = "Отклонение для переключения между параметрами ПИД-управления 1";
        param_dis[arr_name_param[237]] = "Отклонение для переключения между параметрами ПИД-управления 2";
        param_dis[arr_name_param[238]] = "Начальное значение ПИД-управления";
        param_dis[arr_name_param[239]] = "Время задержки начального значения ПИД-управления";
        param_dis[arr_name_param[240]] = "Максимальное отклонение между двумя выходами ПИД-регулятора в прямом направлении";
        param_dis[arr_name_param[241]] = "Максимальное отклонение между двумя выходами ПИД-регулятора в обратном направлении";
        param_dis[arr_name_param[242]] = "Уровень обнаружения потери сигнала обратной связи ПИД-управления";
        param_dis[arr_name_param[243]] = "Время задержки обнаружения потери сигнала обратной связи ПИД-управления";
        param_dis[arr_name_param[244]] = "ПИД-управление во время останова";

        // Indexes 245 to 296 map to group C, from PC00 to PC51.
        param_dis[arr_name_param[245]] = "Скорость ступени 0 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[246]] = "Скорость ступени 1 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[247]] = "Скорость ступени 2 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[248]] = "Скорость ступени 3 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[249]] = "Скорость ступени 4 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[250]] = "Скорость ступени 5 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[251]] = "Скорость ступени 6 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[252]] = "Скорость ступени 7 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[253]] = "Скорость ступени 8 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[254]] = "Скорость ступени 9 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[255]] = "Скорость ступени 10 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[256]] = "Скорость ступени 11 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[257]] = "Скорость ступени 12 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[258]] = "Скорость ступени 13 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[259]] = "Скорость ступени 14 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[260]] = "Скорость ступени 15 многоступенчатого режима или ПЛК";
        param_dis[arr_name_param[261]] = "Режим окончания цикла ПЛК";
        param_dis[arr_name_param[262]] = "Действие ПЛК при отключении питания или останове";
        param_dis[arr_name_param[263]] = "Время выполнения ступени 0 (ПЛК)";
        param_dis[arr_name_param[264]] = "Вариант времени разгона/замедления для ступени 0 (ПЛК)";
        param_dis[arr_name_param[265]] = "Время выполнения ступени 1 (ПЛК)";
        param_dis[arr_name_param[266]] = "Вариант времени разгона/замедления для ступени 1 (ПЛК)";
        param_dis[arr_name_param[267]] = "Время выполнения ступени 2 (ПЛК)";
        param_dis[arr_name_param[268]] = "Вариант времени разгона/замедления для ступени 2 (ПЛК)";
        param_dis[arr_name_param[269]] = "Время выполнения ступени 3 (ПЛК)";
        param_dis[arr_name_param[270]] = "Вариант времени разгона/замедления для ступени 3 (ПЛК)";
        param_dis[arr_name_param[271]] = "Время выполнения ступени 4 (ПЛК)";
        param_dis[arr_name_param[272]] = "Вариант времени разгона/замедления для ступени 4 (ПЛК)";
        param_dis[arr_name_param[273]] = "Время выполнения ступени 5 (ПЛК)";
        param_dis[arr_name_param[274]] = "Вариант времени разгона/замедления для ступени 5 (ПЛК)";
        param_dis[arr_name_param[275]] = "Время выполнения ступени 6 (ПЛК)";
        param_dis[arr_name_param[276]] = "Вариант времени разгона/замедления для ступени 6 (ПЛК)";
        param_dis[arr_name_param[277]] = "Время выполнения ступени 7 (ПЛК)";
        param_dis[arr_name_param[278]] = "Вариант времени разгона/замедления для ступени 7 (ПЛК)";
        param_dis[arr_name_param[279]] = "Время выполнения ступени 8 (ПЛК)";
        param_dis[arr_name_param[280]] = "Вариант времени разгона/замедления для ступени 8 (ПЛК)";
        param_dis[arr_name_param[281]] = "Время выполнения ступени 9 (ПЛК)";
        param_dis[arr_name_param[282]] = "Вариант времени разгона/замедления для ступени 9 (ПЛК)";
        param_dis[arr_name_param[283]] = "Время выполнения ступени 10 (ПЛК)";
        param_dis[arr_name_param[284]] = "Вариант времени разгона/замедления для ступени 10 (ПЛК)";
        param_dis[arr_name_param[285]] = "Время выполнения ступени 11 (ПЛК)";
        param_dis[arr_name_param[286]] = "Вариант времени разгона/замедления для ступени 11 (ПЛК)";
        param_dis[arr_name_param[287]] = "Время выполнения ступени 12 (ПЛК)";
        param_dis[arr_name_param[288]] = "Вариант времени разгона/замедления для ступени 12 (ПЛК)";
        param_dis[arr_name_param[289]] = "Время выполнения ступени 13 (ПЛК)";
        param_dis[arr_name_param[290]] = "Вариант времени разгона/замедления для ступени 13 (ПЛК)";
        param_dis[arr_name_param[291]] = "Время выполнения ступени 14 (ПЛК)";
        param_dis[arr_name_param[292]] = "Вариант времени разгона/замедления для ступени 14 (ПЛК)";
        param_dis[arr_name_param[293]] = "Время выполнения ступени 15 (ПЛК)";
        param_dis[arr_name_param[294]] = "Вариант времени разгона/замедления для ступени 15 (ПЛК)";
        param_dis[arr_name_param[295]] = "Единицы измерения времени выполнения ступеней";
        param_dis[arr_name_param[296]] = "Источник задания скорости ступени 0";

        // Indexes 297 to 303 map to group D. Beyond 303 the name array holds null, and looking up
        // null in either dictionary throws ArgumentNullException.
        param_dis[arr_name_param[297]] = "Скорость обмена данными";
        param_dis[arr_name_param[298]] = "Формат данных протокола Modbus RTU";
        param_dis[arr_name_param[299]] = "Локальный адрес устройства в сети Modbus RTU";
        param_dis[arr_name_param[300]] = "Задержка ответа";
        param_dis[arr_name_param[301]] = "Время срабатывания защиты по отключению связи";
        param_dis[arr_name_param[302]] = "Выбор протокола связи";
        param_dis[arr_name_param[303]] = "Разрешение токовых величин при считывании данных по протоколу Modbus RTU";
    }

    /// <summary>
    /// Подключиться по modbus и загрузить все параметры
    /// </summary>
    /// <param name="comPort">Номер COM порта</param>
    /// <param name="num_id">Address/Id устройство согласно инструкции пункт 8.2</param>
    /// <param name="rate">Скорость соединения согласно инструкции пункт 8.2</param>
    /// <param name="Parity">Паритет согласно инструкции пункт 8.2</param>
    /// <param name="stop_bit">Стоп бит согласно инструкции пункт 8.2</param>
    public void VCI_read_from_modbus(string comPort,
        int num_id,
        int rate,
        string Parity,
        string stop_bit)
    {
        // The settings are written to the client before Connect, so the port opens with them.
        modbusCluent_VCI.SerialPort = comPort;
        // In the default unchecked context the cast keeps only the low byte, so 300 becomes 44.
        modbusCluent_VCI.UnitIdentifier = (byte)num_id;
        // The rate is passed through without checking.
        modbusCluent_VCI.Baudrate = rate;

        // Matching is exact and case-sensitive: only "Even" and "Odd" select a parity, and any
        // other text, including "even", gives no parity.
        switch (Parity)
        {
            case "Even":
                modbusCluent_VCI.Parity = System.IO.Ports.Parity.Even;
                break;
            case "Odd":
                modbusCluent_VCI.Parity = System.IO.Ports.Parity.Odd;
                break;
            default:
                modbusCluent_VCI.Parity = System.IO.Ports.Parity.None;
                break;
        }
        // Only this exact text selects one stop bit; any other value gives two.
        if (stop_bit == "1 стоп бит")
        {
            modbusCluent_VCI.StopBits = StopBits.One;
        }
        else
        {
            modbusCluent_VCI.StopBits = StopBits.Two;
        }
        // EasyModbus takes this value in milliseconds, so each request waits up to 1.5 s for a
        // reply.
        modbusCluent_VCI.ConnectionTimeout = 1500;  // время ожидания ответа
        // If Connect throws, the progress window below is never created.
        modbusCluent_VCI.Connect();

        int count;
        // Created outside the try, so the Dispose in finally only runs once construction has
        // succeeded.
        load_windows work = new load_windows();
        try
        {
            work.Show();
            // The counter drives only the window updates and restarts at zero on each call.
            count = 0;
            // Only the contents of each array change during the loop, not the dictionary itself,
            // so the enumeration stays valid.
            foreach (KeyValuePair<string, ushort[]> keyValue in param_VCI)
            {
                count++;
                // One request per register means 304 round trips, each reading the register at
                // element 0's address and storing it in element 1. A failed read throws out of the
                // loop, leaving earlier entries updated and later ones unchanged.
                keyValue.Value[1] = (ushort)modbusCluent_VCI.ReadHoldingRegisters(keyValue.Value[0], 1)[0];
                // The window is told to advance on every third entry, so 304 entries give 101
                // calls.
                if (count % 3 == 0)
                {
                    work.change();
                }
            }
            // Derives the limits from element 3, not from the element 1 values just read. Those
            // values reach element 3 only when first_conncetion runs, so limits that follow the
            // device need first_conncetion and then another call to change_anothe_param.
            change_anothe_param();
        }finally
        {
            // Runs on success and on any exception; the exception still propagates to the caller.
            work.Dispose();
        }
        
    }
    /// <summary>
    /// Same read loop as VCI_read_from_modbus, but without touching the link settings. It connects
    /// with whatever port, unit, baud, parity and stop bits the client last received from
    /// VCI_read_from_modbus or reset_toZavod.
    /// </summary>
    public void VCI_read_from_modbus_not_param()
    {
        // Nothing here sets SerialPort, so the port name must already be on the client from an
        // earlier call.
        modbusCluent_VCI.Connect();
        int count;
        load_windows work = new load_windows();
        try
        {
            // Shown before the first request, so it stays visible for the whole read.
            work.Show();
            count = 0;
            foreach (KeyValuePair<string, ushort[]> keyValue in param_VCI)
            {
                count++;
                // Element 1 of every entry is overwritten with the device's current value; element
                // 3 stays as it was.
                keyValue.Value[1] = (ushort)modbusCluent_VCI.ReadHoldingRegisters(keyValue.Value[0], 1)[0];
                if (count % 3 == 0)
                {
                    // As in the other read, 304 entries give 101 window updates.
                    work.change();
                }
            }
            // Recomputes the dependent limits from element 3, as in VCI_read_from_modbus.
            change_anothe_param();
        }
        finally
        {
            // Closes the window whether the loop finished or threw.
            work.Dispose();
        }
    }

    /// <summary>
    /// Возвращает адрес модбас регистра
    /// </summary>
    /// <param name="param">Имя регистра</param>
    /// <returns>Адрес регистра</returns>
    public int read_address(string param)
    {
        // Throws KeyNotFoundException for a name not in the table. As a side effect, arr_data now
        // refers to this entry's stored array.
        arr_data = param_VCI[param];
        return arr_data[0];
    }

    /// <returns>Названия всех параметров</returns>
    public string[] return_name_param()
    {
        // Returns the field itself, not a copy, holding 304 names followed by 96 nulls. Callers
        // must skip the nulls, and any change a caller makes is seen by later callers.
        return arr_name_param;
    }

    /// <param name="param">Имя параметра</param>
    /// <returns>Массив данных параметра из глобального хранилища (словаря)</returns>
    public ushort[] return_dict_array(string param)
    {
        // Returns the stored array by reference, so writes by the caller change the table
        // directly. Unknown names throw KeyNotFoundException.
        return param_VCI[param];
    }

    /// <param name="param">Имя параметра</param>
    /// <param name="num">Загрузить выбранный параметр с файла</param>
    /// <returns>перезапись промежуточного хранилища данных (чтение параметра из файла),
    /// его дальнейшая запись в глобальное хранилище (словарь)</returns>
    public void write_param_file(string param, ushort num)
    {
        // arr_data becomes the stored array, so setting element 3 on the next line already changes
        // the table entry.
        arr_data = param_VCI[param];
        arr_data[3] = num;
        // Stores the same reference back. Limits that depend on this value change only after
        // change_anothe_param runs.
        param_VCI[param] = arr_data;
    }
    /// <summary>
    /// Copies element 1 (last read from the device) into element 3 for every entry, so
    /// change_anothe_param and anything else reading element 3 then see the device's values.
    /// </summary>
    public void first_conncetion()
    {
        foreach (KeyValuePair<string, ushort[]> keyValue in param_VCI)
        {
            // Only array contents change, not the dictionary, so the foreach stays valid.
            keyValue.Value[3] = keyValue.Value[1];
        }
    }
    /// <summary>
    /// Sends two writes with the current link settings, then reconnects with fixed settings: no
    /// parity, one stop bit, 9600 baud and unit 1. The serial port name is kept.
    /// </summary>
    public void reset_toZavod()
    {
        // 0 goes to 0x1F00 before 1 goes to 0x1F01. Both go out with the old settings, which are
        // replaced only after Disconnect.
        modbusCluent_VCI.WriteSingleRegister(0x1F00, 0);
        modbusCluent_VCI.WriteSingleRegister(0x1F01, 1);
        // The new settings are assigned while the link is closed and take effect at the Connect
        // that ends the method.
        modbusCluent_VCI.Disconnect();
        modbusCluent_VCI.Parity = System.IO.Ports.Parity.None; 
        modbusCluent_VCI.StopBits = System.IO.Ports.StopBits.One;
        modbusCluent_VCI.Baudrate = 9600;
        modbusCluent_VCI.UnitIdentifier = 1;
        // Later calls, including VCI_read_from_modbus_not_param, use these fixed settings until
        // VCI_read_from_modbus sets others.
        modbusCluent_VCI.Connect();
    }

    /// <summary>
    /// Возвращает описание параметра
    /// </summary>
    /// <param name="param"></param>
    /// <returns>Описание параметра</returns>
    public string return_dict_dis(string param)
    {
        // Throws KeyNotFoundException for an unknown name. The returned text can contain newline
        // or tab characters.
        return param_dis[param];
    }
    /// <summary>
    /// Смена полявзаимно друг друга связаных параметров
    /// </summary>
    public void change_anothe_param()
    {
        // Rewrites the lower and upper limits (elements 6 and 7) of related entries from the
        // current element 3 of other entries, so one setting bounds another. Only elements 6 and 7
        // are written and only element 3 is read, so the order of the steps does not change the
        // result. Every entry named here has eight elements.
        ushort[] fake_array;
        ushort[] P010_save_zero = null; 
        ushort[] fake_array2 = null;


        // P008's upper limit follows P010: with P010's element 3 at 5000, P008's element 7 becomes
        // 5000.
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P008"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P008"] = fake_array;
        P010_save_zero = param_VCI["P010"];
        // P012 and P013 take P014's element 3 as their lower limit and P010's as their upper
        // limit. For example, P014 = 0 and P010 = 5000 give P012 the range 0 to 5000.
        fake_array = param_VCI["P014"];
        fake_array2 = param_VCI["P012"];
        fake_array2[6] = fake_array[3];
        fake_array2[7] = P010_save_zero[3];
        param_VCI["P012"] = fake_array2;
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P014"];
        fake_array2 = param_VCI["P013"];
        fake_array2[6] = fake_array[3];
        fake_array2[7] = P010_save_zero[3];
        param_VCI["P013"] = fake_array2;
        // P014's upper limit follows P012's element 3, so P014 cannot be set above P012.
        P010_save_zero = param_VCI["P012"];
        fake_array = param_VCI["P014"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P014"] = fake_array;
        // P021, like P103 below, is capped by P010's value.
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P021"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P021"] = fake_array;
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P103"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P103"] = fake_array;
        // P110's upper limit follows P103's element 3.
        P010_save_zero = param_VCI["P103"];
        fake_array = param_VCI["P110"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P110"] = fake_array;
        // P302 is capped by P010's value.
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P302"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P302"] = fake_array;
        // P303, P305 and P307 form a chain P303 ≤ P305 ≤ P307 ≤ P104, with each neighbour's
        // element 3 setting the bound. For example, P303 = 130, P305 = 500 and P307 = 5000 give
        // P305 the range 130 to 5000.
        P010_save_zero = param_VCI["P305"];
        fake_array = param_VCI["P303"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P303"] = fake_array;
        P010_save_zero = param_VCI["P303"];
        fake_array = param_VCI["P307"];
        fake_array2 = param_VCI["P305"];
        fake_array2[6] = P010_save_zero[3];
        fake_array2[7] = fake_array[3];
        param_VCI["P305"] = fake_array2;
        // P307's lower limit is P305's value and its upper limit is P104's.
        P010_save_zero = param_VCI["P305"];
        fake_array = param_VCI["P104"];
        fake_array2 = param_VCI["P307"];
        fake_array2[6] = P010_save_zero[3];
        fake_array2[7] = fake_array[3];
        param_VCI["P307"] = fake_array2;
        // P413 and P415 bound each other. With P413 = 200 and P415 = 800, P413's upper limit
        // becomes 800 and P415's lower limit becomes 200.
        P010_save_zero = param_VCI["P415"];
        fake_array = param_VCI["P413"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P413"] = fake_array;
        P010_save_zero = param_VCI["P413"];
        fake_array = param_VCI["P415"];
        fake_array[6] = P010_save_zero[3];
        param_VCI["P415"] = fake_array;
        // Same mutual bound for P428 and P430: P428 cannot exceed P430, and P430 cannot go below
        // P428.
        P010_save_zero = param_VCI["P430"];
        fake_array = param_VCI["P428"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P428"] = fake_array;
        P010_save_zero = param_VCI["P428"];
        fake_array = param_VCI["P430"];
        fake_array[6] = P010_save_zero[3];
        param_VCI["P430"] = fake_array;
        // P611 is capped by P010's value.
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P611"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P611"] = fake_array;
        // P010 is read once here and reused for all nine P8 entries that follow, from P800 to
        // P832.
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P800"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P800"] = fake_array;
        fake_array = param_VCI["P809"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P809"] = fake_array;
        fake_array = param_VCI["P810"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P810"] = fake_array;
        fake_array = param_VCI["P819"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P819"] = fake_array;
        fake_array = param_VCI["P825"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P825"] = fake_array;
        fake_array = param_VCI["P826"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P826"] = fake_array;
        fake_array = param_VCI["P828"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P828"] = fake_array;
        fake_array = param_VCI["P830"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P830"] = fake_array;
        fake_array = param_VCI["P832"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P832"] = fake_array;
        // P845 and P846 bound each other: P845's upper limit is P846's value, and P846's lower
        // limit is P845's.
        P010_save_zero = param_VCI["P846"];
        fake_array = param_VCI["P845"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P845"] = fake_array;
        P010_save_zero = param_VCI["P845"];
        fake_array = param_VCI["P846"];
        fake_array[6] = P010_save_zero[3];
        param_VCI["P846"] = fake_array;
        // P849 lies between P851's value and P010's value, and P851's upper limit then follows
        // P849.
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P851"];
        fake_array2 = param_VCI["P849"];
        fake_array2[6] = fake_array[3];
        fake_array2[7] = P010_save_zero[3];
        param_VCI["P849"] = fake_array2;
        P010_save_zero = param_VCI["P849"];
        fake_array = param_VCI["P851"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P851"] = fake_array;
        // P955 is capped by P010's value.
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["P955"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["P955"] = fake_array;
        // PA08 is capped by P010's value.
        P010_save_zero = param_VCI["P010"];
        fake_array = param_VCI["PA08"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["PA08"] = fake_array;
        // PA19 and PA20 bound each other in the same way as the P413 and P415 pair.
        P010_save_zero = param_VCI["PA20"];
        fake_array = param_VCI["PA19"];
        fake_array[7] = P010_save_zero[3];
        param_VCI["PA19"] = fake_array;
        P010_save_zero = param_VCI["PA19"];
        fake_array = param_VCI["PA20"];
        fake_array[6] = P010_save_zero[3];
        param_VCI["PA20"] = fake_array;
    }
    /// <summary>
    /// Изменить минимальное и максимальное значение для параметра
    /// </summary>
    public void read_new_file()
    {//группа 0
        // Puts back constant limits on each listed entry. Each pair equals the limits the
        // constructor gave that entry, undoing the values derived by change_anothe_param.
        cgange_max_min(0, 32000, "P010");
        cgange_max_min(0, 32000, "P008");
        cgange_max_min(0, 5, "P011");
        cgange_max_min(0, 32000, "P012");
        cgange_max_min(0, 32000, "P013");
        cgange_max_min(0, 32000, "P021");
        //группа 1
        cgange_max_min(0, 32000, "P104");
        // P110 is restored with a lower limit of 1, matching its initializer.
        cgange_max_min(1, 65535, "P110");
        //группа 3
        cgange_max_min(0, 32000, "P302");
        cgange_max_min(0, 32000, "P303");
        cgange_max_min(0, 32000, "P305");
        cgange_max_min(0, 32000, "P307");
        //группа 4
        cgange_max_min(0, 1000, "P413");
        // P413 and P415 both return to 0 to 1000, which drops the mutual bound until
        // change_anothe_param runs again.
        cgange_max_min(0, 1000, "P415");
        cgange_max_min(0, 5000, "P428");
        cgange_max_min(0, 5000, "P430");
        //группа 6
        cgange_max_min(0, 32000, "P611");
        //группа 8
        cgange_max_min(0, 32000, "P800");
        cgange_max_min(0, 32000, "P809");
        cgange_max_min(0, 32000, "P810");
        cgange_max_min(0, 32000, "P819");
        cgange_max_min(0, 32000, "P825");
        cgange_max_min(0, 32000, "P826");
        cgange_max_min(0, 32000, "P828");
        cgange_max_min(0, 32000, "P830");
        cgange_max_min(0, 32000, "P832");
        // P845 and P846 return to 0 to 1100, the range from the constructor.
        cgange_max_min(0, 1100, "P845");
        cgange_max_min(0, 1100, "P846");
        cgange_max_min(0, 32000, "P849");
        cgange_max_min(0, 32000, "P851");
        //группа 9
        cgange_max_min(0, 1000, "P955");
        
        //А
        cgange_max_min(0, 32000, "PA08");
        cgange_max_min(0, 1000, "PA19");
        // PA19 and PA20 both return to 0 to 1000.
        cgange_max_min(0, 1000, "PA20");
    }
    /// <summary>
    /// Изменить значение параметра в глабальном хранилище (словаре)
    /// </summary>
    /// <param name="min">Значение минимального параметра</param>
    /// <param name="max">Значение максимального параметра</param>
    /// <param name="param">Имя параметра</param>
    public void cgange_max_min(int min, int max, string param)
    {
        // Looks up the entry, throwing KeyNotFoundException for an unknown name, and overwrites
        // its two limits in place.
        ushort[] fake_array;
        fake_array = param_VCI[param];
        // The int-to-ushort casts are unchecked: a negative min such as -1000 is stored as 64536,
        // and values above 65535 wrap. Entries with fewer than eight elements throw
        // IndexOutOfRangeException here.
        fake_array[6] = (ushort)min;
        fake_array[7] = (ushort)max;
        param_VCI[param] = fake_array;
    }
    /// <summary>
    /// Polls live values in two requests and returns seven floats without changing the table. Slot
    /// 0 is the raw register at 0x3000, and slots 1 to 6 are the six registers from 0x1002 on, each
    /// divided by its own scale.
    /// </summary>
    public float[] return_array_onlin()//метод считывания мгновенных параметров-мониторинг-строка состояния
    {
        int[] array_int;
        float[] array_float;
        // A fresh array on each call, so callers may keep earlier results.
        array_float = new float[7];

        // Stored unscaled in slot 0.
        array_int = modbusCluent_VCI.ReadHoldingRegisters(0x3000, 1);//статус строки
        array_float[0] = array_int[0];
        // Reads registers 0x1002 to 0x1007 in one request.
        array_int = modbusCluent_VCI.ReadHoldingRegisters(0x1002, 6);//целевая частота, 
        // Divided by 10: a raw 500 gives 50.0. The float cast comes first, so the division keeps
        // the fraction.
        array_float[1] = (float)array_int[0] / 10;                  //выходная частота,
        array_float[2] = array_int[1];                             //выходное напряжение,
        // Divided by 100: a raw 1234 gives 12.34.
        array_float[3] = (float)array_int[2] / 100;               //выходной ток,
        array_float[4] = (float)array_int[3] / 10;               //напряжение ЗПТ
        // Divided by 1000: a raw 750 gives 0.75.
        array_float[5] = (float)array_int[4] / 1000;            //выходная мощность
        array_float[6] = (float)array_int[5] / 100;            //выходной крутящий момент

        return array_float;
    }
    /// <summary>
    /// Writes the given word to register 0x2000 as is, with no check of its value and no change to
    /// the table.
    /// </summary>
    public void cmd_inv(ushort cmd)//запись команд управления - вкладка управления
    {
        // Uses the current link settings; a failed write throws to the caller.
        modbusCluent_VCI.WriteSingleRegister(0x2000, cmd);
    }
    /// <summary>
    /// Записать значение параметра в регистр ПЧ
    /// </summary>
    /// <param name="address">Адрес регистра (read_address)</param>
    /// <param name="value">Значение параметра</param>
    public void write_param_modbus(int address, ushort value)
    {
        // Writes one register directly and does not update the table, so element 3 of the entry
        // must be changed separately, for example through write_param_file, if it should match.
        modbusCluent_VCI.WriteSingleRegister(address, value);
    }
}
