/*
 * Supplies fixed settings for sixteen sensor input channels. One static method takes a zero-based
 * channel number and starts from the default record returned by
 * PDAT_C1Parameter.Init_SingleSensor. It then overwrites that record's fields with the hard-coded
 * profile for the channel. Channels 0 to 14 come back with Active true and channel 15 with Active
 * false; any other number matches no case and gets the default record back unchanged. The class
 * keeps no state between calls, and each call stamps the calibration time from the clock at that
 * moment.
 */
using System;

namespace PDAT_Common_Model1
{
    /// <summary>
    /// 客先指定センサ情報
    /// </summary>
    public class CustomerSpecificSensor
    {
        /// <summary>
        /// 客先用センサ固定設定
        /// </summary>
        /// <returns>センサ情報</returns>
        public static PDAT_C1Parameter.Sensor_Type DordaLia_SensorKind(int SensorNumber)
        {
            // The default is taken first so that any field a case does not assign keeps the value
            // Init_SingleSensor gave it: SensorLocation in cases 12 to 15 and Unit in case 14.
            PDAT_C1Parameter.Sensor_Type r = PDAT_C1Parameter.Init_SingleSensor();


            // Case labels are zero-based while the trailing comments number channels from one, so
            // case 0 is channel 1 and case 15 is channel 16. There is no default branch, so a
            // negative number or one above 15 skips every assignment below.
            switch (SensorNumber)
            {
                // Cases 0 to 5 describe the G1 side and cases 6 to 11 the G2 side with the same
                // roles: nozzle furnace, secondary furnace, chamber, trace piping, pressure and
                // oxygen. The chamber and trace piping swap places between the groups (G1 chamber
                // is case 2, G2 chamber is case 9).
                case 0:     // 1
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;       // G1ノズル炉温度
                    r.SensorInfo = "Shimaden SR94-8Y-90-1400";
                    r.SensorLocation = "G1ノズル炉温度";		// G1ノズル炉温度
                    // CoefA differs from 1 only in cases 0, 3 and 4. Every other channel pairs its
                    // own ADCA with CoefA 1 and CoefB 0.
                    r.ADCA = 0.244140625;
                    r.ADCB = 0;
                    r.CoefA = 0.305175781;        // 味付け
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    // The permitted band lies inside the absolute range: here 225 to 245 within 0
                    // to 500. The same band is used for the nozzle and secondary furnace channels
                    // of both groups (cases 0, 1, 6 and 7).
                    r.PermittedMax = 245;
                    r.PermittedMin = 225;
                    r.Percent = 1;
                    r.Unit = "度C";              // 度C
                    // DisplayMax equals AbsoluteMax for the temperature and oxygen channels 0 to
                    // 12, but not for cases 4 and 10 (20 against 50), 13 (250 against 300), 14 (20
                    // against 50) or 15 (10 against 50).
                    r.DisplayMax = 500;           // 500度C
                    r.DisplayMin = 0;
                    // VoltageMax is 10 on most channels. Cases 4, 10 and 12 use 5, and the
                    // disabled case 15 uses 0.
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    // DateTime.Now is the local time read during this call, so LastCalibrated
                    // records when this profile was built. Only case 15 assigns a fixed value
                    // instead.
                    r.LastCalibrated = DateTime.Now;
                    // AverageCount 15, Percent 1 and ADCPermit 10 are assigned identically in all
                    // sixteen cases, so changing one for every channel means editing every block.
                    r.AverageCount = 15;
                    // HighElelimation is true for temperature channels 0 to 3 and 6 to 9 and for
                    // oxygen channels 5 and 11. It is false for the pressure channels 4 and 10,
                    // the pretreatment oxygen channel 12, the thermocouple 13, and cases 14 and
                    // 15.
                    r.HighElelimation = true;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する

                    break;
                case 1:     // 2
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;       // G1２次炉温度
                    r.SensorInfo = "Shimaden SR94-8Y-90-1400";
                    r.SensorLocation = "G1２次炉温度";		// G1２次炉温度
                    r.ADCA = 0.30012985;
                    r.ADCB = 0;
                    r.CoefA = 1;        // 味付け
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 245;
                    r.PermittedMin = 225;
                    r.Percent = 1;
                    r.Unit = "度C";              // 度C
                    r.DisplayMax = 500;           // 500度C
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
                case 2:     // 3
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;       // 3.G1チャンバー温度
                    r.SensorInfo = "Shimaden SR94-8Y-90-1400";
                    r.SensorLocation = "G1チャンバー温度";		// 3.G1チャンバー温度
                    r.ADCA = 0.33307043;
                    r.ADCB = 0;
                    r.CoefA = 1;        // 味付け
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    // The chamber channel keeps the 0 to 500 absolute range but uses a higher
                    // permitted band, 300 to 400, than the furnace channels.
                    r.PermittedMax = 400;
                    r.PermittedMin = 300;
                    r.Percent = 1;
                    r.Unit = "度C";              // 度C
                    r.DisplayMax = 500;           // 500度C
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
                case 3:     // 4
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;       // G1トレース配管温度
                    r.SensorInfo = "Shimaden SR94-8Y-90-1400";
                    r.SensorLocation = "G1トレース配管温度";		// G1トレース配管温度
                    r.ADCA = 0.048828125;
                    r.ADCB = 0;
                    r.CoefA = 0.30012985;	// 味付け
                    r.CoefB = 0;
                    // The G1 trace-piping channel narrows AbsoluteMax and DisplayMax to 100, with
                    // a permitted band of 0 to 50.
                    r.AbsoluteMax = 100;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 50;
                    r.PermittedMin = 0;
                    r.Percent = 1;
                    r.Unit = "度C";              // 度C
                    r.DisplayMax = 100;           // 100度C
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;

                case 4:     // 5
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.PressureControl;       // G1圧力制御（キーエンス）
                    r.SensorInfo = "KEYENCE AP-C30";
                    r.SensorLocation = "G1圧力制御";		// G1圧力制御
                    // Both pressure channels use VoltageMax 5, a 0 to 50 absolute range and a 1 to
                    // 5 permitted band. This channel splits its scaling across ADCA and CoefA,
                    // whereas case 10 keeps CoefA at 1.
                    r.ADCA = 0.003324314;
                    r.ADCB = 0;
                    r.CoefA = 0.03324314;
                    r.CoefB = 0;
                    r.AbsoluteMax = 50;     // 50kPa
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 5;
                    r.PermittedMin = 1;
                    r.Percent = 1;
                    r.Unit = "kpa";          
                    r.DisplayMax = 20;           // 20kPa
                    r.DisplayMin = 0;
                    r.VoltageMax = 5;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = false;          // 急激な変化を許容するかどうか（しない）
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
                case 5:     // 6
                    r.Active = true;
                    // The G1 and G2 oxygen channels (cases 5 and 11) report in PPM with a 100 to
                    // 250 permitted band. They differ from each other only in ADCA.
                    r.Kind = PDAT_C1Constant.SensorKind_Type.OxygenControl;       // G1酸素濃度制御（東レSi-b）
                    r.SensorInfo = "TORAY RF-30";
                    r.SensorLocation = "G1酸素濃度制御";		// G1酸素濃度制御
                    r.ADCA = 0.51398026;
                    r.ADCB = 0;
                    r.CoefA = 1;
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 250;
                    r.PermittedMin = 100;
                    r.Percent = 1;
                    r.Unit = "PPM";
                    r.DisplayMax = 500;           // 500PPM
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;          // 急激な変化を許容するかどうか
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
                case 6:     // 7
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;       //  G2ノズル炉温度
                    r.SensorInfo = "Shimaden SR94-8Y-90-1400";
                    r.SensorLocation = "G2ノズル炉温度";		//  G2ノズル炉温度
                    r.ADCA = 0.30517581;
                    r.ADCB = 0;
                    r.CoefA = 1;        // 味付け
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 245;
                    r.PermittedMin = 225;
                    r.Percent = 1;
                    r.Unit = "度C";              // 度C
                    r.DisplayMax = 500;           // 500度C
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
                case 7:     // 8
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;       // G2２次炉温度
                    r.SensorInfo = "Shimaden SR94-8Y-90-1400";
                    r.SensorLocation = "G2２次炉温度";		// G2２次炉温度
                    r.ADCA = 0.301073653;
                    r.ADCB = 0;
                    r.CoefA = 1;        // 味付け
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 245;
                    r.PermittedMin = 225;
                    r.Percent = 1;
                    r.Unit = "度C";              // 度C
                    r.DisplayMax = 500;           // 500度C
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;

                case 8:     // 9
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;       // G2トレース配管温度
                    r.SensorInfo = "Shimaden SR94-8Y-90-1400";
                    r.SensorLocation = "G2トレース配管温度";		// G2トレース配管温度
                    r.ADCA = 0.333297782;
                    r.ADCB = 0;
                    r.CoefA = 1;        // 味付け
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 400;
                    r.PermittedMin = 300;
                    r.Percent = 1;
                    r.Unit = "度C";              // 度C
                    r.DisplayMax = 500;           // 500度C
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
                case 9:     // 10
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;       // G2チャンバー温度
                    r.SensorInfo = "Shimaden SR94-8Y-90-1400";
                    r.SensorLocation = "G2チャンバー温度";		// G2チャンバー温度
                    r.ADCA = 0.306863531;
                    r.ADCB = 0;
                    r.CoefA = 1;        // 味付け
                    r.CoefB = 0;
                    r.AbsoluteMax = 100;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 50;
                    r.PermittedMin = 0;
                    r.Percent = 1;
                    r.Unit = "度C";              // 度C
                    r.DisplayMax = 100;           // 100度C
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;

                case 10:     // 11
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.PressureControl;       // G2圧力制御（キーエンス）
                    r.SensorInfo = "KEYENCE AP-C30";
                    r.SensorLocation = "G2圧力制御";		// G2圧力制御
                    // This Kind matches the pressure Kind used for the G1 pressure channel in
                    // case 4, so code that branches on Kind treats the two pressure channels
                    // alike.
                    r.ADCA = 0.03128053;
                    r.ADCB = 0;
                    // As in the G2 temperature channels, CoefA stays 1 here, so only ADCA carries
                    // this channel's scaling.
                    r.CoefA = 1;
                    r.CoefB = 0;
                    r.AbsoluteMax = 50;     // 50kPa
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 5;
                    r.PermittedMin = 1;
                    r.Percent = 1;
                    r.Unit = "kpa";
                    r.DisplayMax = 20;           // 20kPa
                    r.DisplayMin = 0;
                    r.VoltageMax = 5;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = false;          // 急激な変化を許容するかどうか（しない）
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
                case 11:     // 12
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.OxygenControl;       // G2酸素濃度制御（東レSi-b
                    r.SensorInfo = "TORAY RF-30";
                    r.SensorLocation = "G2酸素濃度制御";		// G2酸素濃度制御
                    r.ADCA = 0.305175781;
                    r.ADCB = 0;
                    r.CoefA = 1;
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 250;
                    r.PermittedMin = 100;
                    r.Percent = 1;
                    r.Unit = "PPM";
                    r.DisplayMax = 500;           // 500PPM
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = true;          // 急激な変化を許容するかどうか
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;

                case 12:     // 13 前処理槽内酸素（東レSi-b）
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.OxygenControl;       // 前処理酸素濃度制御（東レSi-b）
                    // SensorInfo is first filled with the Kind's name from EnumName_SensorKind and
                    // then assigned again further down this case, so the returned text is the
                    // later literal.
                    r.SensorInfo = PDAT_C1Constant.EnumName_SensorKind(r.Kind);
                    r.ADCA = 0.2075808731155779;
                    r.ADCB = 0;
                    r.CoefA = 1;
                    r.CoefB = 0;
                    r.AbsoluteMax = 500;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 200;
                    // This pretreatment oxygen channel allows a wider band, 5 to 200, than the G1
                    // and G2 oxygen channels, and pairs it with VoltageMax 5.
                    r.PermittedMin = 5;
                    r.Percent = 1;
                    r.Unit = "PPM";
                    r.DisplayMax = 500;           // 500PPM
                    r.DisplayMin = 0;
                    r.VoltageMax = 5;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.SensorInfo = "TORAY RF-30";
                    r.AverageCount = 15;
                    r.HighElelimation = false;          // 急激な変化を許容するかどうか
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;

                case 13:     // 14
                    r.Active = true;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.ThermoCouple;       // K型熱電対温度
                    // No later assignment follows, so for the thermocouple SensorInfo keeps the
                    // name text produced from Kind.
                    r.SensorInfo = PDAT_C1Constant.EnumName_SensorKind(r.Kind);
                    r.ADCA = 0.146484300000000;
                    // Case 13 is the only channel with a non-zero ADCB; every other case sets it
                    // to 0.
                    r.ADCB = -29.151;
                    r.CoefA = 1;
                    r.CoefB = 0;
                    r.AbsoluteMax = 300;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 180;
                    r.PermittedMin = 50;
                    r.Percent = 1;
                    r.Unit = "度C";
                    r.DisplayMax = 250;           // 250度C
                    r.DisplayMin = 0;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = false;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
                case 14:     // 15
                    r.Active = true;
                    // Kind Other gets a literal description and no Unit. Its absolute range (0 to
                    // 50), permitted band (5 to 20) and ADCA match the numbers case 15 uses.
                    r.Kind = PDAT_C1Constant.SensorKind_Type.Other;       // その他
                    r.SensorInfo = "他のセンサ";
                    r.ADCA = 0.16864;
                    r.ADCB = 0;
                    r.CoefA = 1;
                    r.CoefB = 0;
                    r.AbsoluteMax = 50;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 20;
                    r.PermittedMin = 5;
                    r.DisplayMax = 20;
                    r.DisplayMin = 0;
                    r.Percent = 1;
                    r.VoltageMax = 10;
                    r.VoltageMin = 0;
                    r.LastCalibrated = DateTime.Now;
                    r.AverageCount = 15;
                    r.HighElelimation = false;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;

                case 15:    // 16 無効
                    // Channel 16 is the only profile returned inactive, with Kind None and an
                    // empty Unit. Apart from VoltageMax 0 and the fixed calibration time, its
                    // numbers are ordinary non-zero values like the other channels.
                    r.Active = false;
                    r.Kind = PDAT_C1Constant.SensorKind_Type.None;
                    // For Kind None, SensorInfo is the name text EnumName_SensorKind gives for
                    // that value, and it is not overwritten afterwards.
                    r.SensorInfo = PDAT_C1Constant.EnumName_SensorKind(r.Kind);
                    r.ADCA = 0.16864;
                    r.ADCB = 0;
                    r.CoefA = 1;       // 味付け
                    r.CoefB = 0;
                    r.AbsoluteMax = 50;
                    r.AbsoluteMin = 0;
                    r.PermittedMax = 20;
                    r.PermittedMin = 5;
                    r.Percent = 1;
                    r.Unit = "";
                    r.DisplayMax = 10;
                    r.DisplayMin = 0;
                    r.VoltageMax = 0;
                    r.VoltageMin = 0;
                    // new DateTime(0) is tick zero, the same instant as DateTime.MinValue. This
                    // keeps this entry's calibration time constant, unlike the clock-stamped
                    // profiles above.
                    r.LastCalibrated = new DateTime(0);
                    r.AverageCount = 15;
                    r.HighElelimation = false;
                    r.ADCPermit = 10;  // 前回値と20%以上もしくは10°以上の変化があったら、変化前の温度を採用する
                    break;
            }
            // Reached for every input, including numbers no case matched, which return the record
            // exactly as Init_SingleSensor produced it.
            return r;
        }

    }
}
