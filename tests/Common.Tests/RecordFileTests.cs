/*
 * Checks that records written by PDAT_C1FileSystem's Write_ methods come back through the matching
 * Read_ methods, and that sampling times, node mode words and data file paths convert as expected.
 * Every stream is a MemoryStream, so no file is touched. RoundTrip runs one write delegate and one
 * read delegate on the same stream and hands the record back for field checks. The data file case
 * reads the stream by hand instead, one primitive at a time, so it fixes the exact byte layout and
 * not just the round trip.
 */
using System;
using System.IO;
using PDAT_Common_Model1;
using Xunit;

namespace Common.Tests
{
    // Every record kind that a job saves is read back by PDAT_C1FileSystem's own Read_ method.
    public class RecordFileTests
    {
        /// <summary>
        /// Writes, flushes, rewinds to position 0 and reads again. The final assert needs the
        /// reader to stop exactly at the stream's end: a Read_ that reads fewer or more bytes than
        /// the Write_ produced fails even when every checked field matches.
        /// </summary>
        static T RoundTrip<T>(Action<BinaryWriter> write, Func<BinaryReader, T> read)
        {
            var m = new MemoryStream();
            var w = new BinaryWriter(m);
            write(w);
            // Flush pushes anything the writer still buffers into the MemoryStream before the
            // position is reset and the reader starts.
            w.Flush();
            m.Position = 0;
            var r = new BinaryReader(m);
            T t = read(r);
            Assert.Equal(m.Length, m.Position);
            return t;
        }

        [Fact]
        public void SensorNodeAndRemoteReadBackAsWritten()
        {
            var node = PDAT_C1Parameter.Init_SingleNode();
            node.Exist = true;
            // A name in non-ASCII characters checks that text keeps its characters through the
            // write and the read.
            node.Name = "炉A";
            node.MAC = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            node.Method = PDAT_C1Constant.Acquisition_Type.TimerEvent;
            node.Sensor1 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_C1Constant.SensorKind_Type.Pressure);
            node.Sensor1.PermittedMax = 1.25;
            node.Sensor1.LastCalibrated = new DateTime(2026, 3, 4);
            var n = RoundTrip(w => PDAT_C1FileSystem.Write_Node(w, node), PDAT_C1FileSystem.Read_Node);
            Assert.Equal("炉A", n.Name);
            Assert.Equal(node.MAC, n.MAC);
            Assert.Equal(PDAT_C1Constant.Acquisition_Type.TimerEvent, n.Method);
            Assert.Equal(PDAT_C1Constant.SensorKind_Type.Pressure, n.Sensor1.Kind);
            Assert.Equal(1.25, n.Sensor1.PermittedMax);
            Assert.Equal(new DateTime(2026, 3, 4), n.Sensor1.LastCalibrated);
            // Sensor0 is left at its Init_SingleNode state, and the test expects it to read back
            // inactive.
            Assert.False(n.Sensor0.Active);

            var remote = PDAT_C1Parameter.Init_SingleRemote();
            remote.Active = true;
            remote.RemoteName = "R1";
            // Arguments are minutes then seconds, and the result is in milliseconds: 2 min 30 s
            // gives 150 s, which is 150000, as asserted below.
            remote.Sampling = PDAT_C1Parameter.Convert_SamplingTime(2, 30);
            remote.DataStatus.OffLowerLimit[2] = true;
            remote.AssignedSensor.Sensor2 = PDAT_C1Constant.SensorKind_Type.Flow;
            remote.Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_C1Constant.SensorKind_Type.Flow);
            var r = RoundTrip(w => PDAT_C1FileSystem.Write_Remote(w, remote), PDAT_C1FileSystem.Read_Remote);
            Assert.Equal("R1", r.RemoteName);
            Assert.Equal(150000UL, r.Sampling);
            Assert.True(r.DataStatus.OffLowerLimit[2]);
            Assert.Equal(PDAT_C1Constant.SensorKind_Type.Flow, r.AssignedSensor.Sensor2);
            Assert.Equal(PDAT_C1Constant.Unit_Flow, r.Sensor2.Unit);
        }

        [Fact]
        public void ProductLotAndVoiceReadBackAsWritten()
        {
            var product = PDAT_C1Parameter.Init_SingleProduct();
            product.Assigned = true;
            product.ProductName = "製品1";
            product.Node2.Name = "N3";
            product.Node2.ControlSensor1.Kind = PDAT_C1Constant.SensorKind_Type.ThermoControl;
            product.Node2.ControlSensor1.AllowedMaximum = 245;
            var p = RoundTrip(w => PDAT_C1FileSystem.Write_Product(w, product), PDAT_C1FileSystem.Read_Product);
            Assert.Equal("製品1", p.ProductName);
            Assert.Equal("N3", p.Node2.Name);
            Assert.Equal(PDAT_C1Constant.SensorKind_Type.ThermoControl, p.Node2.ControlSensor1.Kind);
            Assert.Equal(245, p.Node2.ControlSensor1.AllowedMaximum);

            var lot = PDAT_C1Parameter.Init_SingleLotNumber();
            lot.LotNumber = "G1-2612-01";
            lot.EffectiveDate = new DateTime(2026, 12, 13, 9, 41, 0);
            var l = RoundTrip(w => PDAT_C1FileSystem.Write_LotNumber(w, lot), PDAT_C1FileSystem.Read_LotNumber);
            Assert.Equal("G1-2612-01", l.LotNumber);
            // The effective time is expected back cut to the hour: 9:41 is written and 9:00 is
            // read.
            Assert.Equal(new DateTime(2026, 12, 13, 9, 0, 0), l.EffectiveDate);

            var voice = PDAT_C1Parameter.Init_VoiceMessage();
            // Only element 4 is set, so the check shows the messages are written and read at their
            // own positions, not just the first one.
            voice.UserDefineMessage[4].MessageContent = "konnichiwa";
            var v = RoundTrip(w => PDAT_C1FileSystem.Write_VoiceMessage(w, voice), PDAT_C1FileSystem.Read_VoiceMessage);
            Assert.Equal("konnichiwa", v.UserDefineMessage[4].MessageContent);
        }

        [Fact]
        public void SettingsReadBackAsWritten()
        {
            var radio = PDAT_C1Parameter.Init_RadioSetting();
            radio.BaseName = "BASE";
            // Index 7 is the eighth byte, so the address holds at least eight bytes, and the last
            // one must survive.
            radio.BaseMACAddress[7] = 0x4C;
            radio.CurrentChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.CurrentChannel_2440;
            var rs = RoundTrip(w => PDAT_C1FileSystem.Write_RadioSetting(w, radio), PDAT_C1FileSystem.Read_RadioSetting);
            Assert.Equal("BASE", rs.BaseName);
            Assert.Equal(0x4C, rs.BaseMACAddress[7]);
            Assert.Equal(LPR2430ERAV2.Constant.CurrentChannel_Type.CurrentChannel_2440, rs.CurrentChannel);

            var measure = PDAT_C1Parameter.Init_MeasureSetting();
            measure.PresetSensor = true;
            Assert.True(RoundTrip(w => PDAT_C1FileSystem.Write_MeasureSetting(w, measure), PDAT_C1FileSystem.Read_MeasureSetting).PresetSensor);

            var alarm = PDAT_C1Parameter.Init_AlarmSetting();
            alarm.BeeperNode = 3;
            alarm.ReStartAlarmDuration = 9;
            var a = RoundTrip(w => PDAT_C1FileSystem.Write_AlarmSetting(w, alarm), PDAT_C1FileSystem.Read_AlarmSetting);
            Assert.Equal(3, a.BeeperNode);
            Assert.Equal(9, a.ReStartAlarmDuration);
        }

        [Fact]
        public void DataFileHoldsHeaderRemoteThenNewestRecordFirst()
        {
            var remote = PDAT_C1Parameter.Init_SingleRemote();
            remote.Active = remote.MeasureStatus = true;
            remote.RemoteName = "R2";
            remote.Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(PDAT_C1Constant.SensorKind_Type.ThermoCouple);
            remote.CurrentPosition = 1;
            var data = PDAT_C1Parameter.Init_SingleData();
            data.MeasuredTime[0] = new DateTime(2026, 12, 13, 10, 0, 5);
            data.MeasuredData0[0] = 1200;
            data.CalculatedData0[0] = 146.6;
            data.MeasuredStatus[0] = 0x01;

            var m = new MemoryStream();
            var w = new BinaryWriter(m);
            // The header is the DataFileHeader string followed by the full remote record, which
            // Read_Remote can parse straight from the stream.
            PDAT_C1FileSystem.Write_Binary_Header(w, remote);
            Assert.True(PDAT_C1FileSystem.Write_Binary_Data(w, remote, data));
            m.Position = 0;
            var r = new BinaryReader(m);
            Assert.Equal(PDAT_C1FileSystem.DataFileHeader, r.ReadString());
            Assert.Equal("R2", PDAT_C1FileSystem.Read_Remote(r).RemoteName);
            Assert.Equal(PDAT_C1FileSystem.DataFileData, r.ReadString());
            // The data section starts with the DataFileData string and a flag. With only Sensor0
            // given a kind, the next three flags read true, false, false.
            Assert.True(r.ReadBoolean());
            Assert.True(r.ReadBoolean()); Assert.False(r.ReadBoolean()); Assert.False(r.ReadBoolean());
            Assert.Equal(1, r.ReadInt16());
            // Each record is an Int32 position, six Int32 date parts, an Int16 reading, a Double
            // value and a status byte. Record 1 still holds its Init_SingleData defaults and is
            // skipped here; record 0 carries the values set above.
            Assert.Equal(1, r.ReadInt32());     // the older record (position 1) comes first
            for (int i = 0; i < 6; i++) r.ReadInt32();
            r.ReadInt16(); r.ReadDouble(); r.ReadByte();
            Assert.Equal(0, r.ReadInt32());
            // The date parts are stored in the order year, month, day, hour, minute, second.
            Assert.Equal(new[] { 2026, 12, 13, 10, 0, 5 }, new[] { r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32() });
            Assert.Equal(1200, r.ReadInt16());
            Assert.Equal(146.6, r.ReadDouble());
            Assert.Equal(0x01, r.ReadByte());
        }

        [Fact]
        public void SamplingTimeAndNodeModeWordConvertBothWays()
        {
            // 125500 ms gives {5, 2}, seconds first and then minutes. The 500 ms remainder is
            // dropped, so converting back yields 125000.
            int[] t = PDAT_C1Parameter.Convert_SamplingTime(125500UL);
            Assert.Equal(new[] { 5, 2 }, t);
            Assert.Equal(125000UL, PDAT_C1Parameter.Convert_SamplingTime(t[1], t[0]));

            var mode = new PDAT_C1Parameter.NodeMode_Type
            {
                HardWare = PDAT_C1Constant.NodeHardWare_Type.Type2,
                Method = PDAT_C1Constant.Acquisition_Type.GPIOEvent,
                Sensor0 = PDAT_C1Constant.SensorKind_Type.OtherControl,
                Sensor1 = PDAT_C1Constant.SensorKind_Type.None,
                Sensor2 = PDAT_C1Constant.SensorKind_Type.Humidity,
            };
            byte[] b = PDAT_C1Parameter.SetByte_NodeMode(mode);
            // The node hands the word back as {byte 15, byte 14}.
            var back = PDAT_C1Parameter.GetType_NodeMode(new[] { b[1], b[0] });
            // Passes only if every field packed by SetByte_NodeMode is restored by
            // GetType_NodeMode, including Sensor1 set to None.
            Assert.Equal(mode, back);
        }

        [Fact]
        public void PathsShareOneFolderTree()
        {
            var remote = PDAT_C1Parameter.Init_SingleRemote();
            remote.MacAddress = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            remote.RemoteName = "R1";
            string f = PDAT_C1FileSystem.Binary_DataFileName(remote);
            Assert.StartsWith(PDAT_C1FileSystem.Data_Dir_FolderName() + Path.DirectorySeparatorChar, f);
            // The folder is PDATM1 followed by the MAC bytes from last to first, two digits each:
            // {1..8} becomes 0807060504030201. The file name is RemoteName plus .PDB.
            Assert.EndsWith(Path.Combine("PDATM10807060504030201", "R1.PDB"), f);
            // The returned path must already be absolute, since GetFullPath leaves it unchanged.
            Assert.Equal(Path.GetFullPath(f), f);
        }
    }
}
