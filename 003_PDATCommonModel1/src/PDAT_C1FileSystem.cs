/*
 * Builds the fixed folder and file paths of a configuration and data tree rooted at PDATSystem1,
 * and reads and writes parameter records on caller-supplied BinaryReader and BinaryWriter streams,
 * plus plain-text reports on a StreamWriter. Path builders nest: the main folder holds a system
 * folder of settings files and a data folder split by year, month, day and remote. Each Read_X
 * consumes the same fields, in the same order and with the same widths, that its Write_X emits.
 * Composite records (remote, node, product) delegate to the sensor and control serializers, so
 * changing one nested layout shifts every field after it. Opening and closing the streams is left
 * to callers.
 */
using System;
using System.IO;

using LPR2430ERAV2;

namespace PDAT_Common_Model1
{
    public class PDAT_C1FileSystem
    {
        //盤名 C: (where "\\" is not the separator, as on Linux, the one drive is the root "/")
        public static readonly string Main_Disk = Path.DirectorySeparatorChar == '\\' ? "C:" : "";
        /// <summary>
        /// Held as a string so each path builder can concatenate it directly; every path method
        /// below joins its segments with this value rather than a literal separator.
        /// </summary>
        static readonly string Sep = Path.DirectorySeparatorChar.ToString();

        //リモート機器名 （ディレクトリ）
        public const string Main_Dir = "PDATSystem1";
        //リモート機器の情報格納ディレクトリ
        public const string System_Dir = "SystemFiles";

        //製品情報のファイル名
        public const string Product_File_Name = "Product";
        //製品情報の拡張子
        public const string Product_Ext = "PPF";

        //センサ情報のファイル名
        public const string Sensor_File_Nmae = "Sensor";
        //センサ情報の拡張子
        public const string Sensor_Ext = "RSF";

        //リモート機器情報のファイル名
        public const string Remote_File_Name = "Remotes";
        //リモート機器情報の拡張子
        public const string Remote_Ext = "PMT";

        //Node情報のファイル名
        public const string Node_File_Nmae = "Node";
        //Node情報の拡張子
        public const string Node_Ext = "RNF";

        //無線パラメーターのファイル名
        public const string RadioSetting_File_Name = "RadioSetting";
        //無線パラメーターの拡張子
        public const string RadioSetting_Ext = "PRS";
        //測定パラメーターのファイル名
        public const string MeasureSetting_File_Name = "MeasureSetting";
        //測定パラメーターの拡張子
        public const string MeasureSetting_Ext = "PMS";
        //アラームパラメーターのファイル名
        public const string AlarmSetting_File_Name = "AlarmSetting";
        //アラームパラメーターの拡張子
        public const string AlarmSetting_Ext = "PAS";

        //ロット登録情報のファイル名
        public const string LotNumber_File_Name = "LotNumber";
        //ロット登録情報の拡張子
        public const string LotNumber_Ext = "PLN";

        //音声メッセージのファイル名
        public const string VoiceMessage_File_Name = "VoiceMessage";
        //音声メッセージの拡張子
        public const string VoiceMessage_Ext = "VMF";

        //ADC値の変換情報格納ディレクトリ
        public const string ConvertParam_Dir_Name = "ADCReadCount";
        //ADC値の変換情報の拡張子
        public const string ConvertParam_Ext = "CVP";

        /// <summary>
        /// Start of each per-remote data folder name; RemoteData_FolderName appends the remote's
        /// MAC bytes in hex.
        /// </summary>
        public const string Remote_Prefix = "PDATM1";

        //データ格納ディレクトリ
        public const string Data_Dir = "DataFiles";
        //データ格納ASCIIファイルの拡張子
        public const string DataASCII_Ext = "PDA";
        //データ格納BINARYファイルの拡張子
        public const string DataBinary_Ext = "PDB";

        /// <summary>
        /// Marker strings put in front of a binary header and of each binary data block;
        /// BinaryWriter stores a string length-prefixed, so a reader can take them with ReadString
        /// before parsing the fields that follow.
        /// </summary>
        public const string DataFileHeader = "PDATM1Header";
        public const string DataFileData = "PDATM1Data";

        /// <summary>
        /// Status labels Write_ASCII_Control chooses between from a control's Assigned flag.
        /// </summary>
        public const string PartActive = "稼働中";
        public const string PartInActive = "休止中";


        /// <summary>
        /// Root that every other path builder extends: C:\PDATSystem1 where the separator is a
        /// backslash, /PDATSystem1 otherwise.
        /// </summary>
        public static string Main_Dir_FolderName()
        {
            string fn = Main_Disk;
            fn += Sep + Main_Dir;
            return (fn);
        }

        public static string Data_Dir_FolderName()
        {
            string fn = Main_Dir_FolderName();
            fn += Sep + Data_Dir;
            return (fn);
        }

        /// <summary>
        /// Every settings file below (remote, sensor, node, product, radio, measure, alarm, lot,
        /// voice) and the ADC conversion folder sit directly in this folder.
        /// </summary>
        public static string System_Dir_FolderName()
        {
            string fn = Main_Dir_FolderName();
            fn += Sep + System_Dir;
            return (fn);
        }

        /// <summary>
        /// The remote list file name is fixed; there is one such file for all remotes, unlike the
        /// per-remote data files.
        /// </summary>
        public static string Remote_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + Remote_File_Name + "." + Remote_Ext;
            return (fn);
        }

        /// <summary>
        /// Reads DateTime.Now on every call, as do the month and day builders layered on it, so two
        /// paths built on either side of midnight land in different folders. The year is padded to
        /// four digits.
        /// </summary>
        public static string Year_FolderName()
        {
            string fn = Data_Dir_FolderName();
            fn += Sep + string.Format("{0:0000}年", DateTime.Now.Year);
            return (fn);
        }

        public static string Month_FolderName()
        {
            string fn = Year_FolderName();
            fn += Sep + string.Format("{0:00}月", DateTime.Now.Month);
            return (fn);
        }

        /// <summary>
        /// The day folder repeats the month, so the leaf under the MM月 folder reads MM月DD日; both
        /// numbers are zero padded, so month 3 prints as 03.
        /// </summary>
        public static string Date_FolderName()
        {
            string fn = Month_FolderName();
            fn += Sep + string.Format("{0:00}月{1:00}日", DateTime.Now.Month, DateTime.Now.Day);
            return (fn);
        }

        /// <summary>
        /// Name is the prefix followed by the eight MAC bytes as two-digit uppercase hex, highest
        /// index first: with MacAddress[7] = 0xAB and MacAddress[0] = 0x01 the name is PDATM1AB…01.
        /// MacAddress must hold at least eight bytes or the indexing throws.
        /// </summary>
        public static string RemoteData_FolderName(PDAT_C1Parameter.Remote_Type Remote)
        {
            string fn = Date_FolderName();
            fn += Sep + string.Format("{0}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}{8:X2}", Remote_Prefix,
                Remote.MacAddress[7], Remote.MacAddress[6], Remote.MacAddress[5], Remote.MacAddress[4], Remote.MacAddress[3], Remote.MacAddress[2], Remote.MacAddress[1], Remote.MacAddress[0]);
            return (fn);
        }

        /// <summary>
        /// ASCII and binary data files share the per-remote folder of today's date and the
        /// RemoteName stem, and differ only in extension.
        /// </summary>
        public static string ASCII_DataFileName(PDAT_C1Parameter.Remote_Type Remote)
        {
            string fn = RemoteData_FolderName(Remote);
            fn += Sep + Remote.RemoteName + "." + DataASCII_Ext;
            return (fn);
        }

        public static string Binary_DataFileName(PDAT_C1Parameter.Remote_Type Remote)
        {
            string fn = RemoteData_FolderName(Remote);
            fn += Sep + Remote.RemoteName + "." + DataBinary_Ext;
            return (fn);
        }

        /// <summary>
        /// Writes five lines for an active sensor and nothing otherwise. Limits print with one
        /// decimal followed by the unit label from EnumName_Unit. The calibration coefficients
        /// print with four and two decimals.
        /// </summary>
        public static void Write_ASCII_Sensor(StreamWriter w, int Number, PDAT_C1Parameter.Sensor_Type Sensor)
        {
            string sUnit;
            if (Sensor.Active == true)
            {
                sUnit = PDAT_C1Constant.EnumName_Unit(Sensor.Kind);
                w.WriteLine("第{0}センサー種：{1}　センサー情報：{2}", Number, PDAT_C1Constant.EnumName_SensorKind(Sensor.Kind), Sensor.SensorInfo);
                w.WriteLine("センサー位置： {0}", Sensor.SensorLocation);
                w.WriteLine("許容値：最大：{0:0.0}{1} 最小：{2:0.0}{3}", Sensor.PermittedMax, sUnit, Sensor.PermittedMin, sUnit);
                w.WriteLine("設定値：最大：{0:0.0}{1} 最小：{2:0.0}{3}", Sensor.AbsoluteMax, sUnit, Sensor.AbsoluteMin, sUnit);
                w.WriteLine("検量線：A値：{0:0.0000} B値：{1:0.00}", Sensor.CoefA, Sensor.CoefB);
            }
        }

        /// <summary>
        /// Unlike the sensor writer, this one writes its two lines whatever the state, with the
        /// label telling assigned controls from unassigned ones; the allowed limits use default
        /// number formatting.
        /// </summary>
        public static void Write_ASCII_Control(StreamWriter w, PDAT_C1Parameter.Control_Type Control)
        {
            string sActive = "";
            string sUnit;
            if (Control.Assigned == true)
                sActive = PartActive;
            else
                sActive = PartInActive;
            w.WriteLine("センサー種 {0}　稼働状況 {1}",
                        PDAT_C1Constant.EnumName_SensorKind(Control.Kind),
                        sActive);
            sUnit = PDAT_C1Constant.EnumName_Unit(Control.Kind);
            w.WriteLine("許容上限： {0} {1} 許容下限：{2} {3}",
                        Control.AllowedMaximum,
                        sUnit,
                        Control.AllowedMinimum,
                        sUnit);
        }

        /// <summary>
        /// Prints the node's MAC and name, then control slots 0, 1 and 2 through
        /// Write_ASCII_Control, so every node adds five lines.
        /// </summary>
        public static void Write_ASCII_ControlNode(StreamWriter w, PDAT_C1Parameter.ControlNode_Type ControlNode)
        {
            w.WriteLine("製造番号：{0} 名称： {1}",
                        PDAT_C1Constant.EnumName_MAC(ControlNode.MAC),
                        ControlNode.Name);
            Write_ASCII_Control(w, ControlNode.ControlSensor0);
            Write_ASCII_Control(w, ControlNode.ControlSensor1);
            Write_ASCII_Control(w, ControlNode.ControlSensor2);
        }

        /// <summary>
        /// Sampling is in milliseconds: 95000 prints as 95000 / 60000 = 1 minute and (95000 %
        /// 60000) / 1000 = 35 leftover seconds. The four nodes follow in order, five lines each.
        /// </summary>
        public static void Write_Write_ASCII_Product(StreamWriter w, PDAT_C1Parameter.Product_Type Product)
        {
            w.WriteLine("製品名： {0}　製品種： {1}",
                        Product.ProductName,
                        Product.ProductionCatagory);
            w.WriteLine("測定時間：{0}",
                        PDAT_C1Constant.EnumName_Method(Product.Method));
            w.WriteLine("測定時間：　{0:0} 分　{1:0}",
                        Product.Sampling / 60000,
                        (Product.Sampling % 60000) / 1000);            //1/1000s単位なので、60,000分の、1,000単位の余り
            Write_ASCII_ControlNode(w, Product.Node0);
            Write_ASCII_ControlNode(w, Product.Node1);
            Write_ASCII_ControlNode(w, Product.Node2);
            Write_ASCII_ControlNode(w, Product.Node3);
        }

        /// <summary>
        /// Sensor numbers in the text are 1-based, so Sensor0 prints as number 1. The interval uses
        /// a different but equivalent split from the product writer: 95000 ms gives 95000 / 60000 =
        /// 1 minute and (95000 / 1000) % 60 = 35 seconds.
        /// </summary>
        public static void Write_ASCII_Remote(StreamWriter w, PDAT_C1Parameter.Remote_Type Remote)
        {
            w.WriteLine("測定子機名：{0}", Remote.RemoteName);
            w.WriteLine("測定子機内温度：{0:0}度　電源電圧：{1:0.00}Ｖ", Remote.InternalTemp, Remote.Voltage);
            if (Remote.Sensor0.Active) Write_ASCII_Sensor(w, 1, Remote.Sensor0);
            if (Remote.Sensor1.Active) Write_ASCII_Sensor(w, 2, Remote.Sensor1);
            if (Remote.Sensor2.Active) Write_ASCII_Sensor(w, 3, Remote.Sensor2);
            w.WriteLine("Lot番号 : {0}", Remote.LotNumber);
            w.WriteLine("測定方法：{0}", PDAT_C1Constant.EnumName_Method(Remote.Method));
            w.WriteLine("測定間隔：{0}分{1}秒", Remote.Sampling / 60000, (Remote.Sampling / 1000) % 60);
        }

        /// <summary>
        /// Returns false without writing when the remote is inactive. b is set true before the
        /// writes, so an exception from the writer sets it back to false, and any lines already
        /// written stay in the stream.
        /// </summary>
        public static bool Write_ASCII_Header(StreamWriter w, PDAT_C1Parameter.Remote_Type Remote)
        {
            bool b = false;
            if (Remote.Active == true)
            {
                try
                {
                    b = true;
                    Write_ASCII_Remote(w, Remote);
                }
                catch (Exception)
                {
                    b = false;
                }
            }
            return (b);
        }

        /// <summary>
        /// Turns the status byte at Pos into the label plus eight columns, one per bit from 0x01 up
        /// to 0x80. A column holds the bit number 1 to 8 when that bit is set and a space when it
        /// is clear. For 0x05 that gives the label, then 1, a space, 3 and five spaces. A zero byte
        /// returns an empty string, so rows without flags carry no status text.
        /// </summary>
        public static string Data_Status(PDAT_C1Parameter.Data_Type Data, int Pos)
        {
            string s = "状況:";
            bool b = true;
            byte b1 = Data.MeasuredStatus[Pos];
            if ((b1 & 0x01) > 0) { s += "1"; b = false; } else s += " ";
            if ((b1 & 0x2) > 0) { s += "2"; b = false; } else s += " ";
            if ((b1 & 0x4) > 0) { s += "3"; b = false; } else s += " ";
            if ((b1 & 0x8) > 0) { s += "4"; b = false; } else s += " ";
            if ((b1 & 0x10) > 0) { s += "5"; b = false; } else s += " ";
            if ((b1 & 0x20) > 0) { s += "6"; b = false; } else s += " ";
            if ((b1 & 0x40) > 0) { s += "7"; b = false; } else s += " ";
            if ((b1 & 0x80) > 0) { s += "8"; b = false; } else s += " ";
            if (b == true) s = "";
            return (s);
        }


        /// <summary>
        /// Rows run from index CurrentPosition down to 0, so CurrentPosition + 1 rows are written.
        /// A negative CurrentPosition writes nothing and still returns true. An inactive remote
        /// also returns true with nothing written, unlike Write_ASCII_Header.
        /// </summary>
        public static bool Write_ASCII_Data(StreamWriter w, PDAT_C1Parameter.Remote_Type Remote, PDAT_C1Parameter.Data_Type Data)
        {
            int j = 0;
            bool b = true;
            try
            {
                if (Remote.Active == true)
                {
                    for (int iPos = Remote.CurrentPosition; iPos >= 0; iPos--)
                    {
                        DateTime t = Data.MeasuredTime[iPos];
                        // j = ++j increments before use, so row numbers start at 0001 and rise by
                        // one per row, independent of the array index printed from.
                        w.Write("{0:0000} {1:0000}年{2:00}月{3:00}日{4:00}時{5:00}分{6:00}秒 ", j = ++j,
                            t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second);
                        // Each active sensor adds its calculated value with three decimals, its
                        // unit and the row's status text. The status comes from one byte per row,
                        // so the same text repeats after every active sensor.
                        if (Remote.Sensor0.Active == true)
                        {
                            w.Write("S1:{0:0.000}{1} {2}", Data.CalculatedData0[iPos], PDAT_C1Constant.EnumName_Unit(Remote.Sensor0.Kind), Data_Status(Data, iPos));
                        }
                        if (Remote.Sensor1.Active == true)
                        {
                            w.Write("S2:{0:0.000}{1} {2}", Data.CalculatedData1[iPos], PDAT_C1Constant.EnumName_Unit(Remote.Sensor1.Kind), Data_Status(Data, iPos));
                        }
                        if (Remote.Sensor2.Active == true)
                        {
                            w.Write("S3:{0:0.000}{1} {2}", Data.CalculatedData2[iPos], PDAT_C1Constant.EnumName_Unit(Remote.Sensor2.Kind), Data_Status(Data, iPos));
                        }
                        // The line ends only after all active sensors. A failure partway through a
                        // row leaves a partial line in the stream before false is returned.
                        w.WriteLine();
                    }
                }
            }
            catch (Exception)
            {
                b = false;
            }
            return (b);
        }
        /// <summary>
        /// Header layout is the header marker string followed by the complete Write_Remote record.
        /// Nothing is written, and false returned, for an inactive remote.
        /// </summary>
        public static bool Write_Binary_Header(BinaryWriter w, PDAT_C1Parameter.Remote_Type Remote)
        {
            bool b = false;
            if (Remote.Active == true)
            {
                try
                {
                    b = true;
                    w.Write(DataFileHeader);
                    Write_Remote(w, Remote);
                }
                catch (Exception)
                {
                    b = false;
                }
            }
            return (b);
        }

        /// <summary>
        /// Block layout: the data marker and MeasureStatus. Only when MeasureStatus is true do the
        /// three sensor active flags follow, then the last index as Int16, then one record per
        /// index from CurrentPosition down to 0. Unlike the header writer, this one does not look
        /// at Remote.Active.
        /// </summary>
        public static bool Write_Binary_Data(BinaryWriter w, PDAT_C1Parameter.Remote_Type Remote, PDAT_C1Parameter.Data_Type Data)
        {
            bool b = true;
            try
            {
                w.Write(DataFileData);
                w.Write(Remote.MeasureStatus);
                if (Remote.MeasureStatus == true)
                {
                    w.Write(Remote.Sensor0.Active);
                    w.Write(Remote.Sensor1.Active);
                    w.Write(Remote.Sensor2.Active);
                    // Stored as 16 bits while the loop runs on the full int. A reader takes it as
                    // the last index, so the record count is this value plus one.
                    w.Write((Int16)Remote.CurrentPosition);
                    for (int iPos = Remote.CurrentPosition; iPos >= 0; iPos--)
                    {
                        DateTime t = Data.MeasuredTime[iPos];

                        // Each record holds the index and six time parts as Int32. After them,
                        // each active sensor adds its measured and calculated values, and the
                        // status byte comes last. A reader needs the three flags above to know
                        // which value pairs a record contains.
                        w.Write(iPos);
                        w.Write(t.Year);
                        w.Write(t.Month);
                        w.Write(t.Day);
                        w.Write(t.Hour);
                        w.Write(t.Minute);
                        w.Write(t.Second);
                        if (Remote.Sensor0.Active == true)
                        {
                            w.Write(Data.MeasuredData0[iPos]);
                            w.Write(Data.CalculatedData0[iPos]);
                        }
                        if (Remote.Sensor1.Active == true)
                        {
                            w.Write(Data.MeasuredData1[iPos]);
                            w.Write(Data.CalculatedData1[iPos]);
                        }
                        if (Remote.Sensor2.Active == true)
                        {
                            w.Write(Data.MeasuredData2[iPos]);
                            w.Write(Data.CalculatedData2[iPos]);
                        }
                        w.Write(Data.MeasuredStatus[iPos]);
                    }
                }
            }
            catch (Exception)
            {
                b = false;
            }
            return (b);
        }


        public static string Sensor_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + Sensor_File_Nmae + "." + Sensor_Ext;
            return (fn);
        }

        /// <summary>
        /// Field order and widths must mirror Write_Sensor exactly, with Kind read as Int16 and
        /// cast to the enum. One read too many or too few here shifts every later field of
        /// Read_Node and Read_Remote, which embed this record three times each.
        /// </summary>
        public static PDAT_C1Parameter.Sensor_Type Read_Sensor(BinaryReader r)
        {
            PDAT_C1Parameter.Sensor_Type a = PDAT_C1Parameter.Init_SingleSensor();

            a.Active = r.ReadBoolean();
            a.Kind = (PDAT_C1Constant.SensorKind_Type)r.ReadInt16();
            a.SensorInfo = r.ReadString();
            a.SensorLocation = r.ReadString();
            a.AbsoluteMax = r.ReadDouble();
            a.AbsoluteMin = r.ReadDouble();
            a.PermittedMax = r.ReadDouble();
            a.PermittedMin = r.ReadDouble();
            a.DisplayMax = r.ReadDouble();
            a.DisplayMin = r.ReadDouble();
            a.Unit = r.ReadString();
            a.ADCA = r.ReadDouble();
            a.ADCB = r.ReadDouble();
            a.CoefA = r.ReadDouble();
            a.CoefB = r.ReadDouble();
            a.VoltageMax = r.ReadSingle();
            a.VoltageMin = r.ReadSingle();
            // The calibration date is stored as three Int32 parts, so only the date survives a
            // round trip. The DateTime constructor throws on an impossible combination, such as
            // month 0.
            int Y = r.ReadInt32();
            int M = r.ReadInt32();
            int D = r.ReadInt32();
            a.LastCalibrated = new DateTime(Y, M, D);
            a.DisplayFormat = r.ReadString();
            a.AveragePoint = r.ReadInt32();
            a.HighElelimation = r.ReadBoolean();
            a.AverageCount = r.ReadInt32();
            a.Percent = r.ReadSingle();
            a.ADCPermit = r.ReadInt32();
            a.CurrentLowestADC = r.ReadInt32();
            return (a);
        }

        /// <summary>
        /// Writes the 27 values Read_Sensor consumes, in the same order; BinaryWriter.Write throws
        /// on a null string, so every string field must be set.
        /// </summary>
        public static void Write_Sensor(BinaryWriter w, PDAT_C1Parameter.Sensor_Type Sensor)
        {
            w.Write(Sensor.Active);
            w.Write((Int16)Sensor.Kind);
            w.Write(Sensor.SensorInfo);
            w.Write(Sensor.SensorLocation);
            w.Write(Sensor.AbsoluteMax);
            w.Write(Sensor.AbsoluteMin);
            w.Write(Sensor.PermittedMax);
            w.Write(Sensor.PermittedMin);
            w.Write(Sensor.DisplayMax);
            w.Write(Sensor.DisplayMin);
            w.Write(Sensor.Unit);
            w.Write(Sensor.ADCA);
            w.Write(Sensor.ADCB);
            w.Write(Sensor.CoefA);
            w.Write(Sensor.CoefB);
            w.Write(Sensor.VoltageMax);
            w.Write(Sensor.VoltageMin);
            w.Write(Sensor.LastCalibrated.Year);
            w.Write(Sensor.LastCalibrated.Month);
            w.Write(Sensor.LastCalibrated.Day);
            w.Write(Sensor.DisplayFormat);
            w.Write(Sensor.AveragePoint);
            w.Write(Sensor.HighElelimation);
            w.Write(Sensor.AverageCount);
            w.Write(Sensor.Percent);
            w.Write(Sensor.ADCPermit);
            w.Write(Sensor.CurrentLowestADC);
        }

        public static string Node_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + Node_File_Nmae + "." + Node_Ext;
            return (fn);
        }

        /// <summary>
        /// Reads the flag, then a 2-byte network address and an 8-byte MAC into the arrays from
        /// Init_SingleNode. Then come the name, two Int16 enums and three sensor records in slot
        /// order.
        /// </summary>
        public static PDAT_C1Parameter.Node_Type Read_Node(BinaryReader r)
        {
            PDAT_C1Parameter.Node_Type g = PDAT_C1Parameter.Init_SingleNode();
            g.Exist = r.ReadBoolean();
            for (int i = 0; i < 2; i++) g.NetAddress[i] = r.ReadByte();
            for (int i = 0; i < 8; i++) g.MAC[i] = r.ReadByte();
            g.Name = r.ReadString();
            g.NodeHardWare = (PDAT_C1Constant.NodeHardWare_Type)r.ReadInt16();
            g.Method = (PDAT_C1Constant.Acquisition_Type)r.ReadInt16();
            g.Sensor0 = Read_Sensor(r);
            g.Sensor1 = Read_Sensor(r);
            g.Sensor2 = Read_Sensor(r);
            return (g);
        }

        public static void Write_Node(BinaryWriter w, PDAT_C1Parameter.Node_Type Node)
        {
            w.Write(Node.Exist);
            for (int i = 0; i < 2; i++) w.Write(Node.NetAddress[i]);
            for (int i = 0; i < 8; i++) w.Write(Node.MAC[i]);
            w.Write(Node.Name);
            w.Write((Int16)Node.NodeHardWare);
            w.Write((Int16)Node.Method);
            Write_Sensor(w, Node.Sensor0);
            Write_Sensor(w, Node.Sensor1);
            Write_Sensor(w, Node.Sensor2);
        }

        public static string Product_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + Product_File_Name + "." + Product_Ext;
            return (fn);
        }

        /// <summary>
        /// Seven values mirrored by Write_Control. Read_ControlNode reads three of these per node,
        /// and Read_Product reads four nodes, so one product record carries twelve control records.
        /// </summary>
        public static PDAT_C1Parameter.Control_Type Read_Control(BinaryReader r)
        {
            PDAT_C1Parameter.Control_Type g = PDAT_C1Parameter.Init_SingleControl();
            g.Assigned = r.ReadBoolean();
            g.Kind = (PDAT_C1Constant.SensorKind_Type)r.ReadInt16();
            g.Unit = r.ReadString();
            g.DisplayMaximum = r.ReadDouble();
            g.DisplayMinimum = r.ReadDouble();
            g.AllowedMaximum = r.ReadDouble();
            g.AllowedMinimum = r.ReadDouble();
            return (g);
        }

        /// <summary>
        /// The MAC is read byte by byte into the array from Init_SingleControlNode, in the same
        /// order Write_ControlNode writes it.
        /// </summary>
        public static PDAT_C1Parameter.ControlNode_Type Read_ControlNode(BinaryReader r)
        {
            PDAT_C1Parameter.ControlNode_Type g = PDAT_C1Parameter.Init_SingleControlNode();
            g.Assigned = r.ReadBoolean();
            for (int i = 0; i < 8; i++)
                g.MAC[i] = r.ReadByte();
            g.Name = r.ReadString();
            g.ControlSensor0 = Read_Control(r);
            g.ControlSensor1 = Read_Control(r);
            g.ControlSensor2 = Read_Control(r);
            return (g);
        }

        /// <summary>
        /// Sampling is read as an 8-byte unsigned value; the four nested node records follow in the
        /// order Write_Product uses.
        /// </summary>
        public static PDAT_C1Parameter.Product_Type Read_Product(BinaryReader r)
        {

            PDAT_C1Parameter.Product_Type g;
            g = PDAT_C1Parameter.Init_SingleProduct();
            g.Assigned = r.ReadBoolean();
            g.ProductName = r.ReadString();
            g.ProductionCatagory = r.ReadString();
            g.Method = (PDAT_C1Constant.Acquisition_Type)r.ReadInt16();
            g.Sampling = r.ReadUInt64();
            g.Node0 = Read_ControlNode(r);
            g.Node1 = Read_ControlNode(r);
            g.Node2 = Read_ControlNode(r);
            g.Node3 = Read_ControlNode(r);
            return (g);
        }

        public static void Write_Control(BinaryWriter w, PDAT_C1Parameter.Control_Type Control)
        {
            w.Write(Control.Assigned);
            w.Write((Int16)Control.Kind);
            w.Write(Control.Unit);
            w.Write(Control.DisplayMaximum);
            w.Write(Control.DisplayMinimum);
            w.Write(Control.AllowedMaximum);
            w.Write(Control.AllowedMinimum);
        }

        public static void Write_ControlNode(BinaryWriter w, PDAT_C1Parameter.ControlNode_Type ControlNode)
        {
            w.Write(ControlNode.Assigned);
            for (int i = 0; i < 8; i++) w.Write(ControlNode.MAC[i]);
            w.Write(ControlNode.Name);
            Write_Control(w, ControlNode.ControlSensor0);
            Write_Control(w, ControlNode.ControlSensor1);
            Write_Control(w, ControlNode.ControlSensor2);
        }

        public static void Write_Product(BinaryWriter w, PDAT_C1Parameter.Product_Type Product)
        {
            w.Write(Product.Assigned);
            w.Write(Product.ProductName);
            w.Write(Product.ProductionCatagory);
            w.Write((Int16)Product.Method);
            w.Write(Product.Sampling);
            Write_ControlNode(w, Product.Node0);
            Write_ControlNode(w, Product.Node1);
            Write_ControlNode(w, Product.Node2);
            Write_ControlNode(w, Product.Node3);
        }

        public static string RadioSetting_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + RadioSetting_File_Name + "." + RadioSetting_Ext;
            return (fn);
        }

        /// <summary>
        /// Each radio enum from the LPR2430ERAV2 Constant class is stored as Int16. The PAN IDs
        /// take two bytes each and the base MAC eight, filled into arrays from Init_RadioSetting.
        /// The name and three single bytes come before the final enum.
        /// </summary>
        public static PDAT_C1Parameter.RadioSetting_Type Read_RadioSetting(BinaryReader r)
        {
            PDAT_C1Parameter.RadioSetting_Type a = PDAT_C1Parameter.Init_RadioSetting();

            a.DeviceMode = (Constant.DeviceMode)r.ReadInt16();
            a.ProtocolMode = (Constant.ProtocolMode)r.ReadInt16();
            a.InitialChannel = (Constant.ChannelList)r.ReadInt16();
            a.CurrentChannel = (Constant.CurrentChannel_Type)r.ReadInt16();
            for (int i = 0; i < 2; i++)
                a.InitialPANID[i] = r.ReadByte();
            for (int i = 0; i < 2; i++)
                a.CurrentPANID[i] = r.ReadByte(); ;
            for (int i = 0; i < 8; i++)
                a.BaseMACAddress[i] = r.ReadByte(); ;
            a.BaseTXPower = (Constant.TxPower)r.ReadInt16();
            a.SerialRate = (Constant.SerialRate)r.ReadInt16();
            a.SerialParam = (Constant.SerialParam)r.ReadInt16();
            a.BaseName = r.ReadString();
            a.Link_Status = r.ReadByte();
            a.HardwareVesion = r.ReadByte();
            a.FirmwareVersion = r.ReadByte();
            a.USBWait = (Constant.USBWait_Type)r.ReadInt16();
            return (a);
        }

        public static void Write_RadioSetting(BinaryWriter w, PDAT_C1Parameter.RadioSetting_Type RadioSetting)
        {
            w.Write((Int16)RadioSetting.DeviceMode);
            w.Write((Int16)RadioSetting.ProtocolMode);
            w.Write((Int16)RadioSetting.InitialChannel);
            w.Write((Int16)RadioSetting.CurrentChannel);
            for (int i = 0; i < 2; i++)
                w.Write(RadioSetting.InitialPANID[i]);
            for (int i = 0; i < 2; i++)
                w.Write(RadioSetting.CurrentPANID[i]);
            for (int i = 0; i < 8; i++)
                w.Write(RadioSetting.BaseMACAddress[i]);
            w.Write((Int16)RadioSetting.BaseTXPower);
            w.Write((Int16)RadioSetting.SerialRate);
            w.Write((Int16)RadioSetting.SerialParam);
            w.Write(RadioSetting.BaseName);
            w.Write(RadioSetting.Link_Status);
            w.Write(RadioSetting.HardwareVesion);
            w.Write(RadioSetting.FirmwareVersion);
            w.Write((Int16)RadioSetting.USBWait);
        }

        public static string MeasureSetting_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + MeasureSetting_File_Name + "." + MeasureSetting_Ext;
            return (fn);
        }

        /// <summary>
        /// Seven booleans of one byte each, in the order Write_MeasureSetting uses. A new flag has
        /// to be added at the same position in both methods, or older files will misread.
        /// </summary>
        public static PDAT_C1Parameter.MeasureSetting_Type Read_MeasureSetting(BinaryReader r)
        {
            PDAT_C1Parameter.MeasureSetting_Type a = PDAT_C1Parameter.Init_MeasureSetting();

            a.MessageTipDisp = r.ReadBoolean();
            a.DoAverage = r.ReadBoolean();
            a.MeasureTimeoutEnable = r.ReadBoolean();
            a.SustainPreviousValue = r.ReadBoolean();
            a.DoubleRegistration = r.ReadBoolean();
            a.StreightToMeasure = r.ReadBoolean();
            a.PresetSensor = r.ReadBoolean();
            return (a);
        }

        public static void Write_MeasureSetting(BinaryWriter w, PDAT_C1Parameter.MeasureSetting_Type MeasureSetting)
        {
            w.Write(MeasureSetting.MessageTipDisp);
            w.Write(MeasureSetting.DoAverage);
            w.Write(MeasureSetting.MeasureTimeoutEnable);
            w.Write(MeasureSetting.SustainPreviousValue);
            w.Write(MeasureSetting.DoubleRegistration);
            w.Write(MeasureSetting.StreightToMeasure);
            w.Write(MeasureSetting.PresetSensor);
        }

        public static string AlarmSetting_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + AlarmSetting_File_Name + "." + AlarmSetting_Ext;
            return (fn);
        }

        /// <summary>
        /// Booleans interleave with two Int32 durations and a single byte for BeeperNode, so the
        /// order here must match Write_AlarmSetting field by field.
        /// </summary>
        public static PDAT_C1Parameter.AlarmSetting_Type Read_AlarmSetting(BinaryReader r)
        {

            PDAT_C1Parameter.AlarmSetting_Type a = PDAT_C1Parameter.Init_AlarmSetting();

            a.DoAlarm = r.ReadBoolean();
            a.LargeAlarm = r.ReadBoolean();
            a.NodeAlarm = r.ReadBoolean();
            a.StartAlarm = r.ReadBoolean();
            a.MaintAlarm = r.ReadBoolean();
            a.MaintAlarmLength = r.ReadInt32();
            a.MasterBeeper = r.ReadBoolean();
            a.BeeperNode = r.ReadByte();
            a.AlarmKeepOn = r.ReadBoolean();
            a.ReStartAlarm = r.ReadBoolean();
            a.ReStartAlarmDuration = r.ReadInt32();
            return (a);
        }

        public static void Write_AlarmSetting(BinaryWriter w, PDAT_C1Parameter.AlarmSetting_Type AlarmSetting)
        {
            w.Write(AlarmSetting.DoAlarm);
            w.Write(AlarmSetting.LargeAlarm);
            w.Write(AlarmSetting.NodeAlarm);
            w.Write(AlarmSetting.StartAlarm);
            w.Write(AlarmSetting.MaintAlarm);
            w.Write(AlarmSetting.MaintAlarmLength);
            w.Write(AlarmSetting.MasterBeeper);
            w.Write(AlarmSetting.BeeperNode);
            w.Write(AlarmSetting.AlarmKeepOn);
            w.Write(AlarmSetting.ReStartAlarm);
            w.Write(AlarmSetting.ReStartAlarmDuration);
        }

        public static PDAT_C1Parameter.AssignedSensor_Type Read_AssignedSensor(BinaryReader r)
        {
            PDAT_C1Parameter.AssignedSensor_Type AssignSens = new PDAT_C1Parameter.AssignedSensor_Type();
            AssignSens.Sensor0 = (PDAT_C1Constant.SensorKind_Type)r.ReadInt16();
            AssignSens.Sensor1 = (PDAT_C1Constant.SensorKind_Type)r.ReadInt16();
            AssignSens.Sensor2 = (PDAT_C1Constant.SensorKind_Type)r.ReadInt16();
            return (AssignSens);
        }

        /// <summary>
        /// Reads three booleans for each of the upper-limit, lower-limit and reply arrays, then the
        /// two remote-wide flags. ZeroValue is allocated with three false entries but is not part
        /// of the stored layout, so it always comes back false.
        /// </summary>
        public static PDAT_C1Parameter.Data_Status_Type Read_Data_Status(BinaryReader r)
        {
            PDAT_C1Parameter.Data_Status_Type ds = new PDAT_C1Parameter.Data_Status_Type();
            ds.OffUpperLimit = new bool[3];
            ds.OffLowerLimit = new bool[3];
            ds.Reply = new bool[3];
            ds.ZeroValue = new bool[3];
            for (int i = 0; i < 3; i++)
                ds.OffUpperLimit[i] = r.ReadBoolean();
            for (int i = 0; i < 3; i++)
                ds.OffLowerLimit[i] = r.ReadBoolean();
            for (int i = 0; i < 3; i++)
                ds.Reply[i] = r.ReadBoolean();
            ds.BattryLow = r.ReadBoolean();
            ds.InterTempHigh = r.ReadBoolean();
            return (ds);
        }

        /// <summary>
        /// Field order mirrors Write_Remote, with the nested data status, assigned-sensor and three
        /// sensor records read at the same points. The binary data header embeds this record, so
        /// this layout also shapes the data files.
        /// </summary>
        public static PDAT_C1Parameter.Remote_Type Read_Remote(BinaryReader r)
        {
            PDAT_C1Parameter.Remote_Type Remote = PDAT_C1Parameter.Init_SingleRemote();
            Remote.Active = r.ReadBoolean();
            Remote.Assigned = r.ReadBoolean();
            Remote.MeasureStatus = r.ReadBoolean();
            Remote.HardType = (PDAT_C1Constant.NodeHardWare_Type)r.ReadInt16();
            Remote.DisplayOrder = r.ReadInt32();
            for (int i = 0; i < 2; i++)
                Remote.NetworkAddress[i] = r.ReadByte();
            for (int i = 0; i < 8; i++)
                Remote.MacAddress[i] = r.ReadByte();
            Remote.RemoteName = r.ReadString();
            Remote.RemoteSite = r.ReadString();
            Remote.LotNumber = r.ReadString();
            Remote.Method = (PDAT_C1Constant.Acquisition_Type)r.ReadInt16();
            Remote.ProductName = r.ReadString();
            Remote.DataStatus = Read_Data_Status(r);
            Remote.Sampling = r.ReadUInt64();
            Remote.GPIO = r.ReadByte();
            Remote.InternalTemp = r.ReadByte();
            Remote.Last_LQI = r.ReadByte();
            Remote.Voltage = r.ReadSingle();
            for (int i = 0; i < 2; i++)
                Remote.ADCBatt[i] = r.ReadByte();
            Remote.DispSensor = r.ReadInt32();
            Remote.AssignedSensor = Read_AssignedSensor(r);
            Remote.Sensor0 = Read_Sensor(r);
            Remote.Sensor1 = Read_Sensor(r);
            Remote.Sensor2 = Read_Sensor(r);
            return (Remote);
        }

        /// <summary>
        /// Three Int16 sensor kinds, matching what Read_AssignedSensor reads back.
        /// </summary>
        public static void Write_AssignedSensor(BinaryWriter w, PDAT_C1Parameter.AssignedSensor_Type AssignedSensor)
        {
            w.Write((Int16)AssignedSensor.Sensor0);
            w.Write((Int16)AssignedSensor.Sensor1);
            w.Write((Int16)AssignedSensor.Sensor2);
        }

        public static void Write_Data_Status(BinaryWriter w, PDAT_C1Parameter.Data_Status_Type Data_Status)
        {
            for (int i = 0; i < 3; i++)
                w.Write(Data_Status.OffUpperLimit[i]);
            for (int i = 0; i < 3; i++)
                w.Write(Data_Status.OffLowerLimit[i]);
            for (int i = 0; i < 3; i++)
                w.Write(Data_Status.Reply[i]);
            w.Write(Data_Status.BattryLow);
            w.Write(Data_Status.InterTempHigh);
        }

        /// <summary>
        /// Writes the layout Read_Remote expects; Write_Binary_Header reuses it right after the
        /// header marker.
        /// </summary>
        public static void Write_Remote(BinaryWriter w, PDAT_C1Parameter.Remote_Type Remote)
        {
            w.Write(Remote.Active);
            w.Write(Remote.Assigned);
            w.Write(Remote.MeasureStatus);
            w.Write((Int16)Remote.HardType);
            w.Write(Remote.DisplayOrder);
            for (int i = 0; i < 2; i++)
                w.Write(Remote.NetworkAddress[i]);
            for (int i = 0; i < 8; i++)
                w.Write(Remote.MacAddress[i]);
            w.Write(Remote.RemoteName);
            w.Write(Remote.RemoteSite);
            w.Write(Remote.LotNumber);
            w.Write((Int16)Remote.Method);
            w.Write(Remote.ProductName);
            Write_Data_Status(w, Remote.DataStatus);
            w.Write(Remote.Sampling);
            w.Write(Remote.GPIO);
            w.Write(Remote.InternalTemp);
            w.Write(Remote.Last_LQI);
            w.Write(Remote.Voltage);
            for (int i = 0; i < 2; i++)
                w.Write(Remote.ADCBatt[i]);
            w.Write(Remote.DispSensor);
            Write_AssignedSensor(w, Remote.AssignedSensor);
            Write_Sensor(w, Remote.Sensor0);
            Write_Sensor(w, Remote.Sensor1);
            Write_Sensor(w, Remote.Sensor2);
        }

        public static string LotNumber_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + LotNumber_File_Name + "." + LotNumber_Ext;
            return (fn);
        }

        /// <summary>
        /// The effective date is four Int16 parts ending with the hour, so minutes and seconds come
        /// back as zero. An out-of-range part makes the DateTime constructor throw.
        /// </summary>
        public static PDAT_C1Parameter.LotNumber_Type Read_LotNumber(BinaryReader r)
        {
            PDAT_C1Parameter.LotNumber_Type a = PDAT_C1Parameter.Init_SingleLotNumber();

            a.Assigned = r.ReadBoolean();
            a.LotNumber = r.ReadString();
            a.ProductName = r.ReadString();
            int yy = r.ReadInt16();
            int mm = r.ReadInt16();
            int dd = r.ReadInt16();
            int hh = r.ReadInt16();
            a.EffectiveDate = new DateTime(yy, mm, dd, hh, 0, 0);
            a.CustomerID = r.ReadString();
            return (a);
        }

        /// <summary>
        /// Narrows each date part to Int16, matching the four ReadInt16 calls in Read_LotNumber.
        /// </summary>
        public static void Write_LotNumber(BinaryWriter w, PDAT_C1Parameter.LotNumber_Type LotNumber)
        {
            w.Write(LotNumber.Assigned);
            w.Write(LotNumber.LotNumber);
            w.Write(LotNumber.ProductName);
            w.Write((Int16)LotNumber.EffectiveDate.Year);
            w.Write((Int16)LotNumber.EffectiveDate.Month);
            w.Write((Int16)LotNumber.EffectiveDate.Day);
            w.Write((Int16)LotNumber.EffectiveDate.Hour);
            w.Write(LotNumber.CustomerID);

        }

        public static string VoiceMessage_FileName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + VoiceMessage_File_Name + "." + VoiceMessage_Ext;
            return (fn);
        }

        /// <summary>
        /// Fixed counts: ten preset messages then five user-defined ones, each a display string
        /// followed by a message string. The arrays from Init_VoiceMessage must hold at least that
        /// many entries.
        /// </summary>
        public static PDAT_C1Parameter.VoiceMessage_Type Read_VoiceMessage(BinaryReader r)
        {
            PDAT_C1Parameter.VoiceMessage_Type VoiceMessage = PDAT_C1Parameter.Init_VoiceMessage();
            for (int i = 0; i < 10; i++)
            {
                VoiceMessage.PresetMessage[i].DisplayContent = r.ReadString();
                VoiceMessage.PresetMessage[i].MessageContent = r.ReadString();
            }
            for (int i = 0; i < 5; i++)
            {
                VoiceMessage.UserDefineMessage[i].DisplayContent = r.ReadString();
                VoiceMessage.UserDefineMessage[i].MessageContent = r.ReadString();
            }
            return (VoiceMessage);
        }

        public static void Write_VoiceMessage(BinaryWriter w, PDAT_C1Parameter.VoiceMessage_Type VoiceMessage)
        {
            for (int i = 0; i < 10; i++)
            {
                w.Write(VoiceMessage.PresetMessage[i].DisplayContent);
                w.Write(VoiceMessage.PresetMessage[i].MessageContent);
            }

            for (int i = 0; i < 5; i++)
            {
                w.Write(VoiceMessage.UserDefineMessage[i].DisplayContent);
                w.Write(VoiceMessage.UserDefineMessage[i].MessageContent);
            }
        }

        public static string ADCReadValue_DirName()
        {
            string fn = System_Dir_FolderName();
            fn += Sep + ConvertParam_Dir_Name;
            return (fn);
        }

        /// <summary>
        /// Unlike the data folder name, the bytes are joined in index order as unpadded decimal
        /// with no separator: bytes 1 and 23 give 123. The file sits in the ADCReadCount folder
        /// under the system folder.
        /// </summary>
        public static string ADCReadValue_FileName(byte[] MacAddress)
        {
            string s = "";
            for (int i = 0; i < MacAddress.Length; i++)
                s += MacAddress[i];
            string fn = ADCReadValue_DirName();
            fn += Sep + s + "." + ConvertParam_Ext;
            return (fn);
        }

    }
}
