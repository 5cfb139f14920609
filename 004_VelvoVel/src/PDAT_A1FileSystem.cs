/*
 * Builds the folder and file paths of a stored measurement set from the fields of
 * PDAT_A1Parameter.DaySearchParam, lists the subfolders at each level, and parses the chosen
 * binary file into the shared buffers of PDAT_A1Parameter. Each path method extends the one above
 * it in this order: drive, PDATSystem1, DataFiles, year, month, day folder, MAC folder. A change
 * to any DaySearchParam field therefore moves every path below it. Load_Acquired_Data is the entry
 * point for reading: it walks tagged header and data blocks, Read_Binary_Data appends records to
 * DispData at CurrentTop, and Acquire_DataSegment copies each finished segment into one of five
 * Data slots. The folder-listing methods and the three reading methods catch exceptions and report
 * failure as a null array, false, or the slot index reached.
 */
using System;
using System.IO;
using PDAT_Common_Model1;

namespace VelvoVel
{
    class PDAT_A1FileSystem : PDAT_C1FileSystem
    {
        /// <summary>
        /// Platform separator placed between every path level, so the same code gives backslash
        /// paths on Windows and slash paths on Linux.
        /// </summary>
        static readonly string Sep = Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// The trailing backslash is cut, so "C:\" becomes "C:", matching the form stored in
        /// AssignedDrive; on Linux the one drive stays "/".
        /// </summary>
        internal static string[] Get_LogicalDrives()
        {
            string[] drives = Directory.GetLogicalDrives();

            for (int i = 0; i < drives.Length; i++)
            {
                drives[i] = drives[i].TrimEnd('\\'); ;
            }

            return drives;
        }

        internal static string Main_Dir_DataFolderName()
        {
            string FolderName;

            // Trimming '/' turns a Linux root of "/" into "", so adding Sep gives "/PDATSystem1"
            // rather than "//PDATSystem1". A Windows drive such as "C:" is unchanged and gives
            // "C:\PDATSystem1". AssignedDrive must already be set by Init_DaySearchParam, or
            // TrimEnd throws on null.
            FolderName = PDAT_A1Parameter.DaySearchParam.AssignedDrive.TrimEnd('/');
            FolderName += Sep + "PDATSystem1";

            return FolderName;
        }

        internal static string Data_Dir_DataFolderName()
        {
            string FolderName;

            FolderName = Main_Dir_DataFolderName();
            // Root of all dated data; the year, month and day levels below are built on this path.
            FolderName += Sep + "DataFiles";

            return FolderName;
        }

        internal static string[] Get_YearFolderName()
        {
            string[] FolderNames;

            string FolderName = Data_Dir_DataFolderName();
            try
            {
                // GetDirectories returns full paths, so each is cut back to the name that follows
                // the parent path and its separator.
                FolderNames = Directory.GetDirectories(FolderName);
                if (FolderNames.Length > 0)
                {
                    for (int i = 0; i < FolderNames.Length; i++)
                    {
                        // Takes the five characters after the separator, which is a four-digit
                        // year plus 年 as Init_DaySearchParam writes it. A subfolder name shorter
                        // than five characters makes Substring throw, and the catch then discards
                        // the whole list.
                        FolderNames[i] = FolderNames[i].Substring(FolderName.Length + 1, 5);
                    }
                }
            }
            catch (Exception)
            {
                // Null, not an empty array, signals a missing folder or a failed cut; an existing
                // folder with no subfolders yields an empty array.
                FolderNames = null;
            }

            return FolderNames;
        }

        internal static string Year_DataFolderName()
        {
            string FolderName;

            FolderName = Data_Dir_DataFolderName();
            // AssignedYear is appended as it stands, including its 年 suffix.
            FolderName = FolderName + Sep + PDAT_A1Parameter.DaySearchParam.AssignedYear;

            return FolderName;
        }

        internal static string[] Get_MonthFolderNames()
        {
            string[] FolderNames;

            string FolderName = Year_DataFolderName();
            try
            {
                FolderNames = Directory.GetDirectories(FolderName);
                if (FolderNames.Length > 0)
                {
                    for (int i = 0; i < FolderNames.Length; i++)
                    {
                        // Three characters, for example "05月".
                        FolderNames[i] = FolderNames[i].Substring(FolderName.Length + 1, 3);
                    }
                }
            }
            catch (Exception)
            {
                FolderNames = null;
            }

            return FolderNames;
        }

        internal static string Month_DataFolderName()
        {
            string FolderName;

            FolderName = Year_DataFolderName();
            FolderName = FolderName + Sep + PDAT_A1Parameter.DaySearchParam.AssignedMonth;

            return FolderName;
        }

        internal static string[] Get_DayFolderNames()
        {
            string[] FolderNames;

            string FolderName = Month_DataFolderName();
            try
            {
                FolderNames = Directory.GetDirectories(FolderName);
                if (FolderNames.Length > 0)
                {
                    for (int i = 0; i < FolderNames.Length; i++)
                    {
                        // Day folders are named month then day, for example "05月07日". The cut
                        // therefore skips the separator and the three month characters (Length +
                        // 4) and keeps the three day characters "07日".
                        FolderNames[i] = FolderNames[i].Substring(FolderName.Length + 4, 3);
                    }
                }
            }
            catch (Exception)
            {
                FolderNames = null;
            }

            return FolderNames;
        }

        internal static string Day_DataFolderName()
        {
            string FolderName;

            FolderName = Month_DataFolderName();
            // Both arguments are strings, which do not implement IFormattable, so the "00"
            // specifiers are ignored and the texts are joined as they are: "05月" and "07日" give
            // "05月07日". The zero padding comes from Init_DaySearchParam, not from this format.
            FolderName = FolderName + Sep + string.Format("{0:00}{1:00}",
                PDAT_A1Parameter.DaySearchParam.AssignedMonth, PDAT_A1Parameter.DaySearchParam.AssignedDay);

            return FolderName;
        }

        internal static string[] Get_MACFolderNames()
        {
            string[] FolderNames;

            string FolderName = Day_DataFolderName();
            try
            {
                FolderNames = Directory.GetDirectories(FolderName);
                if (FolderNames.Length > 0)
                {
                    for (int i = 0; i < FolderNames.Length; i++)
                    {
                        // Keeps 22 characters: 16 plus the six of "PDATM1". Longer folder names
                        // are cut to that length, and a shorter one makes Substring throw, which
                        // nulls the result.
                        FolderNames[i] = FolderNames[i].Substring(
                            FolderName.Length + 1, (16 + "PDATM1".Length));
                    }
                }
            }
            catch (Exception)
            {
                FolderNames = null;
            }

            return FolderNames;
        }

        internal static string Binary_DataFileName()
        {
            string FileName;

            FileName = Day_DataFolderName();
            // An empty AssignedMAC leaves the path as the day folder followed by a separator, so
            // the search then runs in the day folder itself.
            FileName = FileName + Sep +
                string.Format("{0}", PDAT_A1Parameter.DaySearchParam.AssignedMAC);

            // Every file in that folder whose name ends in PDB is kept in RemoteFileNames, but
            // only the first entry the call returns is used. A missing folder throws
            // DirectoryNotFoundException here, and this method does not catch it.
            PDAT_A1Parameter.RemoteFileNames = Directory.GetFiles(FileName, "*PDB");

            if (PDAT_A1Parameter.RemoteFileNames.Length > 0)
                FileName = PDAT_A1Parameter.RemoteFileNames[0];
            else
                FileName = "";

            // An empty string when no file is found; Load_Acquired_Data's File.Exists test then
            // fails and nothing is read.
            return FileName;
        }

        internal static bool Read_Binary_Header(BinaryReader r, int MeasureNumber)
        {
            bool bReadResult = true;

            try
            {
                // Read_Remote reads the header from the reader's current position. If it throws,
                // the slot keeps its previous value and the reader stays wherever the failed read
                // stopped.
                PDAT_A1Parameter.AnalyticalRemote[MeasureNumber] = Read_Remote(r);
            }
            catch (Exception)
            {
                bReadResult = false;
            }

            return bReadResult;
        }

        internal static bool Read_Binary_Data(BinaryReader r)
        {
            bool bReadResult = true;

            try
            {
                // A false flag makes the block one byte long: no channel flags, count or records
                // follow.
                bool CHDUsed = r.ReadBoolean();
                if (CHDUsed)
                {
                    bool CH0Used = r.ReadBoolean();
                    bool CH1Used = r.ReadBoolean();
                    bool CH2Used = r.ReadBoolean();

                    short RecordsAcquired = r.ReadInt16();
                    // The stored count is one less than the number of records, so a stored 0 means
                    // one record. The do-while reads at least one record in any case, and a stored
                    // 32767 wraps to -32768 on the cast, which also leaves a single record.
                    RecordsAcquired = (short)(RecordsAcquired + 1);

                    int i = 0;
                    do
                    {
                        int[] Timebuffer = new int[7] { 0, 0, 0, 0, 0, 0, 0 };
                        // Each record holds seven Int32 values, read into the buffer back to
                        // front. The first value is not used, and the next six become year, month,
                        // day, hour, minute and second. Values that form no valid date make the
                        // DateTime constructor throw, which ends the block with false.
                        Timebuffer[6] = r.ReadInt32();
                        Timebuffer[5] = r.ReadInt32();
                        Timebuffer[4] = r.ReadInt32();
                        Timebuffer[3] = r.ReadInt32();
                        Timebuffer[2] = r.ReadInt32();
                        Timebuffer[1] = r.ReadInt32();
                        Timebuffer[0] = r.ReadInt32();

                        PDAT_A1Parameter.DispData.MeasuredTime[PDAT_A1Parameter.CurrentTop] =
                            new DateTime(Timebuffer[5], Timebuffer[4], Timebuffer[3], Timebuffer[2], Timebuffer[1], Timebuffer[0]);

                        // Each used channel adds an Int16 raw value and a double, 10 bytes in all.
                        // An unused channel reads nothing and stores zeros at this index. A record
                        // with all three channels is 28 + 30 + 1 status byte = 59 bytes.
                        if (CH0Used)
                        {
                            PDAT_A1Parameter.DispData.MeasuredData0[PDAT_A1Parameter.CurrentTop] = r.ReadInt16();
                            PDAT_A1Parameter.DispData.CalculatedData0[PDAT_A1Parameter.CurrentTop] = r.ReadDouble();
                        }
                        else
                        {
                            PDAT_A1Parameter.DispData.MeasuredData0[PDAT_A1Parameter.CurrentTop] = 0;
                            PDAT_A1Parameter.DispData.CalculatedData0[PDAT_A1Parameter.CurrentTop] = 0.0d;
                        }

                        if (CH1Used)
                        {
                            PDAT_A1Parameter.DispData.MeasuredData1[PDAT_A1Parameter.CurrentTop] = r.ReadInt16();
                            PDAT_A1Parameter.DispData.CalculatedData1[PDAT_A1Parameter.CurrentTop] = r.ReadDouble();
                        }
                        else
                        {
                            PDAT_A1Parameter.DispData.MeasuredData1[PDAT_A1Parameter.CurrentTop] = 0;
                            PDAT_A1Parameter.DispData.CalculatedData1[PDAT_A1Parameter.CurrentTop] = 0.0d;
                        }

                        if (CH2Used)
                        {
                            PDAT_A1Parameter.DispData.MeasuredData2[PDAT_A1Parameter.CurrentTop] = r.ReadInt16();
                            PDAT_A1Parameter.DispData.CalculatedData2[PDAT_A1Parameter.CurrentTop] = r.ReadDouble();
                        }
                        else
                        {
                            PDAT_A1Parameter.DispData.MeasuredData2[PDAT_A1Parameter.CurrentTop] = 0;
                            PDAT_A1Parameter.DispData.CalculatedData2[PDAT_A1Parameter.CurrentTop] = 0.0d;
                        }

                        PDAT_A1Parameter.DispData.MeasuredStatus[PDAT_A1Parameter.CurrentTop] = r.ReadByte();

                        // CurrentTop carries on across successive data blocks until the next
                        // header resets it, so one segment can span several blocks.
                        PDAT_A1Parameter.CurrentTop++;
                        // The 43200 cap matches the DispData arrays from Init_SingleDispData;
                        // reaching it stops the loop even if records remain in the block.
                        i++;
                    } while (i < RecordsAcquired && PDAT_A1Parameter.CurrentTop < 43200);
                }
            }
            catch (Exception)
            {
                // Records stored before the failure stay in DispData and are counted in
                // CurrentTop; the record being read when the failure came is not counted.
                bReadResult = false;
            }

            return bReadResult;
        }

        internal static void Acquire_DataSegment(int MeasureNumber, int ReadDataSize)
        {
            // With an inactive remote or no records, the slot's previous arrays are left as they
            // were.
            if (PDAT_A1Parameter.AnalyticalRemote[MeasureNumber].Active
                && (ReadDataSize > 0))
            {

                // New arrays of exactly ReadDataSize replace the slot's arrays, so the slot keeps
                // its own copy while DispData is refilled for the next segment.
                PDAT_A1Parameter.Data[MeasureNumber].MeasuredData0 = new Int16[ReadDataSize];
                PDAT_A1Parameter.Data[MeasureNumber].MeasuredData1 = new Int16[ReadDataSize];
                PDAT_A1Parameter.Data[MeasureNumber].MeasuredData2 = new Int16[ReadDataSize];

                PDAT_A1Parameter.Data[MeasureNumber].CalculatedData0 = new double[ReadDataSize];
                PDAT_A1Parameter.Data[MeasureNumber].CalculatedData1 = new double[ReadDataSize];
                PDAT_A1Parameter.Data[MeasureNumber].CalculatedData2 = new double[ReadDataSize];

                PDAT_A1Parameter.Data[MeasureNumber].MeasuredTime = new DateTime[ReadDataSize];
                PDAT_A1Parameter.Data[MeasureNumber].MeasuredStatus = new byte[ReadDataSize];

                // DispData is refilled from index 0 for each segment, so its first ReadDataSize
                // entries are this segment. Time and status are copied for every active remote.
                for (int i = 0; i < ReadDataSize; i++)
                {
                    PDAT_A1Parameter.Data[MeasureNumber].MeasuredTime[i] = PDAT_A1Parameter.DispData.MeasuredTime[i];
                    PDAT_A1Parameter.Data[MeasureNumber].MeasuredStatus[i] = PDAT_A1Parameter.DispData.MeasuredStatus[i];
                }

                // A channel whose sensor is inactive keeps the zeroed arrays just allocated,
                // whatever Read_Binary_Data stored for it.
                if (PDAT_A1Parameter.AnalyticalRemote[MeasureNumber].Sensor0.Active)
                {
                    for (int i = 0; i < ReadDataSize; i++)
                    {
                        PDAT_A1Parameter.Data[MeasureNumber].MeasuredData0[i] = PDAT_A1Parameter.DispData.MeasuredData0[i];
                        PDAT_A1Parameter.Data[MeasureNumber].CalculatedData0[i] = PDAT_A1Parameter.DispData.CalculatedData0[i];
                    }
                }

                if (PDAT_A1Parameter.AnalyticalRemote[MeasureNumber].Sensor1.Active)
                {
                    for (int i = 0; i < ReadDataSize; i++)
                    {
                        PDAT_A1Parameter.Data[MeasureNumber].MeasuredData1[i] = PDAT_A1Parameter.DispData.MeasuredData1[i];
                        PDAT_A1Parameter.Data[MeasureNumber].CalculatedData1[i] = PDAT_A1Parameter.DispData.CalculatedData1[i];
                    }
                }

                if (PDAT_A1Parameter.AnalyticalRemote[MeasureNumber].Sensor2.Active)
                {
                    for (int i = 0; i < ReadDataSize; i++)
                    {
                        PDAT_A1Parameter.Data[MeasureNumber].MeasuredData2[i] = PDAT_A1Parameter.DispData.MeasuredData2[i];
                        PDAT_A1Parameter.Data[MeasureNumber].CalculatedData2[i] = PDAT_A1Parameter.DispData.CalculatedData2[i];
                    }
                }
            }
        }

        internal static int Load_Acquired_Data()
        {
            int MeasureNumber = 0;

            FileMode fm = FileMode.Open;

            // All five slots start inactive; only slots whose header is read are set true again.
            for (int i = 0; i < 5; i++)
                PDAT_A1Parameter.AnalyticalRemoteActive[i] = false;

            PDAT_A1Parameter.DataReading = false;

            try
            {
                // The file lookup is inside the try, so a missing day or MAC folder lands in the
                // catch and the method returns 0.
                string FileName = Binary_DataFileName();

                if (File.Exists(FileName))
                {
                    using (FileStream fs = new FileStream(FileName, fm, FileAccess.Read))
                    {
                        using (BinaryReader r = new BinaryReader(fs))
                        {
                            // The loop has no end-of-file test. Reading past the end makes
                            // ReadString throw EndOfStreamException, and that exception is the
                            // normal way out.
                            while (MeasureNumber < 5)
                            {

                                PDAT_A1Parameter.StatusString = r.ReadString();
                                // r.ReadString() は PDATM1Header もしくは PDATM1Data，それ以外
                                switch (PDAT_A1Parameter.StatusString)
                                {
                                    case "PDATM1Header":
                                        // A new header closes the segment in progress: the segment
                                        // is copied into the current slot, its length is saved as
                                        // CurrentPosition, and MeasureNumber moves on to the slot
                                        // this header fills.
                                        if (PDAT_A1Parameter.DataReading)
                                        {
                                            Acquire_DataSegment(MeasureNumber, PDAT_A1Parameter.CurrentTop);
                                            PDAT_A1Parameter.AnalyticalRemote[MeasureNumber].CurrentPosition = PDAT_A1Parameter.CurrentTop;
                                            PDAT_A1Parameter.DataReading = false;
                                            MeasureNumber++;
                                        }

                                        // The header goes into the slot MeasureNumber now names,
                                        // and CurrentTop is reset so the following data blocks
                                        // fill DispData from index 0.
                                        Read_Binary_Header(r, MeasureNumber);
                                        // A sixth header moves MeasureNumber to 5, and writing
                                        // AnalyticalRemoteActive[5] then throws. Because
                                        // DataReading was just cleared, the catch copies nothing
                                        // and the method returns 5.
                                        PDAT_A1Parameter.AnalyticalRemoteActive[MeasureNumber] = true;
                                        PDAT_A1Parameter.CurrentTop = 0;
                                        break;
                                    case "PDATM1Data":
                                        // DataReading is set before the block is read, so even a
                                        // block that fails part way through is copied out by the
                                        // next header or by the catch.
                                        PDAT_A1Parameter.DataReading = true;
                                        Read_Binary_Data(r);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Copies out the final segment, which no later header closes. Example: header,
                // data, header, data, then end of file. The second header closes slot 0 and moves
                // to slot 1, and this catch fills slot 1; the method returns 1, the index of the
                // last slot rather than the count of two.
                if (PDAT_A1Parameter.DataReading)
                {
                    Acquire_DataSegment(MeasureNumber, PDAT_A1Parameter.CurrentTop);
                    PDAT_A1Parameter.AnalyticalRemote[MeasureNumber].CurrentPosition = PDAT_A1Parameter.CurrentTop;
                }
            }

            return MeasureNumber;
        }
    }
}
