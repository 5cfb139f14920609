/*
 * Persists the model's shared state held in PDAT_M1Parameter to disk, using the path builders and
 * record readers and writers inherited from PDAT_C1FileSystem. Acquired measurements for one
 * remote are appended to both an ASCII file and a binary file under a date-and-remote directory
 * tree, with a header written first when the file is new. Each system table or settings record has
 * one method that loads it or saves it, chosen by a Load flag. Loads catch exceptions and return
 * false, while saves let exceptions propagate. Load_SystemFiles drives startup from the remote
 * file's load result, and the ADC section serializes three calibration sets in a fixed field order
 * that reading and writing share.
 */
using System;
using System.IO;
using PDAT_Common_Model1;

namespace GalnoDor
{
    /// <summary>
    /// Model-specific file system operations
    /// </summary>
    internal class PDAT_M1FileSystem : PDAT_C1FileSystem
    {
        #region Acquired Data Saving

        /// <summary>
        /// Appends one acquired record for the remote to the ASCII file and then to the binary
        /// file, and returns true only if both writes complete. Remote_Number must be a valid index
        /// into both Remote and Data, because it selects the remote's configuration and its
        /// measurements. An inactive remote, or an active one whose MeasureStatus is false, returns
        /// false and touches no directory or file.
        /// </summary>
        internal static bool Save_Acquired_Data(int Remote_Number)
        {
            bool result = true;
            if (!PDAT_M1Parameter.Remote[Remote_Number].Active)
            {
                return false;
            }
            // The result starts as the remote's MeasureStatus, so an active remote that is not
            // measuring skips all the disk work and falls through to the else branch.
            result = PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus;
            if (result)
            {
                bool fileExists = false;
                string fullFileName = "";
                FileMode openMode = FileMode.Append;

                // Make directories exist.
                string dirName = PDAT_C1FileSystem.Main_Dir_FolderName();
                // Each level is checked and created from the main directory down to the remote's
                // own folder. These calls sit outside the try block, so an IO or permission error
                // here reaches the caller as an exception instead of a false result.
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.Data_Dir_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.Year_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.Month_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.Date_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.RemoteData_FolderName(PDAT_M1Parameter.Remote[Remote_Number]);
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);

                try
                {
                    // ASCII Mode
                    fullFileName = PDAT_C1FileSystem.ASCII_DataFileName(PDAT_M1Parameter.Remote[Remote_Number]);
                    // Existence is checked before opening because both FileMode.Create and
                    // FileMode.Append create a missing file, so afterwards the code could no
                    // longer tell whether a header is needed. Example: the first save into a new
                    // remote folder finds no file, opens with Create and writes header plus
                    // record; the next save finds it, opens with Append and writes only the
                    // record.
                    fileExists = File.Exists(fullFileName);

                    if (fileExists) { openMode = FileMode.Append; }
                    else { openMode = FileMode.Create; }

                    // Disposing the StreamWriter flushes its buffer and closes the stream, so the
                    // ASCII record is on disk before the binary step begins.
                    using (FileStream fileStream = new FileStream(fullFileName, openMode))
                    {
                        using (StreamWriter writer = new StreamWriter(fileStream))
                        {
                            if (!fileExists)
                            {
                                // The header is written only into a file this call created, which
                                // keeps exactly one header at the start of each data file.
                                PDAT_C1FileSystem.Write_ASCII_Header(writer, PDAT_M1Parameter.Remote[Remote_Number]);
                            }
                            // The same index picks both the remote's configuration and its data
                            // entry, so the two arrays must stay aligned by remote number.
                            PDAT_C1FileSystem.Write_ASCII_Data(writer, PDAT_M1Parameter.Remote[Remote_Number], PDAT_M1Parameter.Data[Remote_Number]);
                        }
                    }

                    // Binary Mode
                    fullFileName = PDAT_C1FileSystem.Binary_DataFileName(PDAT_M1Parameter.Remote[Remote_Number]);
                    fileExists = File.Exists(fullFileName);

                    if (fileExists) { openMode = FileMode.Append; }
                    else { openMode = FileMode.Create; }

                    // The binary file runs after the ASCII file is closed. If the binary write
                    // throws, the ASCII record has already been written while the method still
                    // returns false.
                    using (FileStream fileStream = new FileStream(fullFileName, openMode, FileAccess.Write))
                    {
                        using (BinaryWriter writer = new BinaryWriter(fileStream))
                        {
                            if (!fileExists)
                            {
                                PDAT_C1FileSystem.Write_Binary_Header(writer, PDAT_M1Parameter.Remote[Remote_Number]);
                            }
                            PDAT_C1FileSystem.Write_Binary_Data(writer, PDAT_M1Parameter.Remote[Remote_Number], PDAT_M1Parameter.Data[Remote_Number]);
                        }
                    }
                }
                catch (Exception)
                {
                    // The exception is discarded. The caller learns only that some step inside the
                    // try failed, not which file or why.
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Uses the same activity and MeasureStatus gates and builds the same directories as
        /// Save_Acquired_Data, but writes only a header to each file and no data record. Because an
        /// existing file is opened in Append mode, calling this on a file that already has records
        /// adds another header after them rather than replacing the first one.
        /// </summary>
        internal static bool Save_Acquired_Header(int Remote_Number)
        {
            bool result = true;
            if (!PDAT_M1Parameter.Remote[Remote_Number].Active)
            {
                return false;
            }
            result = PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus;
            if (result)
            {
                bool fileExists = false;
                string fullFileName = "";
                FileMode openMode = FileMode.Append;

                // Make directories exist.
                string dirName = PDAT_C1FileSystem.Main_Dir_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.Data_Dir_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.Year_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.Month_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.Date_FolderName();
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);
                dirName = PDAT_C1FileSystem.RemoteData_FolderName(PDAT_M1Parameter.Remote[Remote_Number]);
                if (!Directory.Exists(dirName)) Directory.CreateDirectory(dirName);

                try
                {
                    // ASCII Mode
                    fullFileName = PDAT_C1FileSystem.ASCII_DataFileName(PDAT_M1Parameter.Remote[Remote_Number]);
                    // Here fileExists only chooses between Append and Create. Unlike the data
                    // save, it does not decide whether the header is written.
                    fileExists = File.Exists(fullFileName);

                    if (fileExists) { openMode = FileMode.Append; }
                    else { openMode = FileMode.Create; }

                    using (FileStream fileStream = new FileStream(fullFileName, openMode))
                    {
                        using (StreamWriter writer = new StreamWriter(fileStream))
                        {
                            // The header is written unconditionally, whether or not the file
                            // existed before this call.
                            PDAT_C1FileSystem.Write_ASCII_Header(writer, PDAT_M1Parameter.Remote[Remote_Number]);
                        }
                    }

                    // Binary Mode
                    fullFileName = PDAT_C1FileSystem.Binary_DataFileName(PDAT_M1Parameter.Remote[Remote_Number]);
                    fileExists = File.Exists(fullFileName);

                    if (fileExists) { openMode = FileMode.Append; }
                    else { openMode = FileMode.Create; }

                    using (FileStream fileStream = new FileStream(fullFileName, openMode, FileAccess.Write))
                    {
                        using (BinaryWriter writer = new BinaryWriter(fileStream))
                        {
                            PDAT_C1FileSystem.Write_Binary_Header(writer, PDAT_M1Parameter.Remote[Remote_Number]);
                        }
                    }
                }
                catch (Exception)
                {
                    // As in the data save, a failure in the binary step still leaves the ASCII
                    // header already written.
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        #endregion

        #region System File - Save/Load

        /// <summary>
        /// When loading, reads Max_Sensor records one after another into the Sensor array. When
        /// saving, rewrites the file with the same count of records. The file is a bare sequence of
        /// records with no count, so loading relies on Max_Sensor matching the value used when the
        /// file was written. A short or missing file makes the load return false.
        /// </summary>
        internal static bool Sensor_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            // The directories are created on both load and save, so even a failed load leaves the
            // main and system directories in place.
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.Sensor_FileName();

            if (Load)
            {
                try
                {
                    // FileMode.Open throws when the file is missing, and the catch turns that into
                    // false. Load_SystemFiles relies on this result to decide whether to write
                    // preset sensors.
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            for (int i = 0; i < PDAT_C1Constant.Max_Sensor; i++)
                            {
                                // Entries are assigned one at a time. If a read fails partway, the
                                // entries before it already hold loaded values while later ones
                                // keep their previous contents.
                                PDAT_M1Parameter.Sensor[i] = PDAT_C1FileSystem.Read_Sensor(reader);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                // FileMode.Create truncates an existing file, so every save rewrites the whole
                // table. This branch has no try, so write errors propagate to the caller.
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        for (int i = 0; i < PDAT_C1Constant.Max_Sensor; i++)
                        {
                            PDAT_C1FileSystem.Write_Sensor(writer, PDAT_M1Parameter.Sensor[i]);
                        }
                    }
                }
            }

            return fResult;
        }

        /// <summary>
        /// Loads or saves the Product table with the same record-by-record pattern and failure
        /// behaviour as Sensor_File, using Max_Product as the record count.
        /// </summary>
        internal static bool Product_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.Product_FileName();

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            // The count here must equal the count in the save loop and must not exceed
                            // the Product array length.
                            for (int i = 0; i < PDAT_C1Constant.Max_Product; i++)
                            {
                                PDAT_M1Parameter.Product[i] = PDAT_C1FileSystem.Read_Product(reader);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        for (int i = 0; i < PDAT_C1Constant.Max_Product; i++)
                        {
                            PDAT_C1FileSystem.Write_Product(writer, PDAT_M1Parameter.Product[i]);
                        }
                    }
                }
            }

            return fResult;
        }

        /// <summary>
        /// Loads or saves the Node table with the same pattern as Sensor_File, using Max_Node as
        /// the record count. A failed load can leave the table partly replaced.
        /// </summary>
        internal static bool Node_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.Node_FileName();

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            // The count here must equal the count in the save loop and must not exceed
                            // the Node array length.
                            for (int i = 0; i < PDAT_C1Constant.Max_Node; i++)
                            {
                                PDAT_M1Parameter.Node[i] = PDAT_C1FileSystem.Read_Node(reader);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        for (int i = 0; i < PDAT_C1Constant.Max_Node; i++)
                        {
                            PDAT_C1FileSystem.Write_Node(writer, PDAT_M1Parameter.Node[i]);
                        }
                    }
                }
            }

            return fResult;
        }

        /// <summary>
        /// Loads or saves the single RadioSetting record. On load the field is assigned only after
        /// Read_RadioSetting returns, so a failed read leaves the previous setting in memory
        /// unchanged.
        /// </summary>
        internal static bool RadioSetting_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.RadioSetting_FileName();

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            PDAT_M1Parameter.RadioSetting = PDAT_C1FileSystem.Read_RadioSetting(reader);
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        PDAT_C1FileSystem.Write_RadioSetting(writer, PDAT_M1Parameter.RadioSetting);
                    }
                }
            }

            return fResult;
        }

        /// <summary>
        /// Loads or saves the single MeasureSetting record. Like RadioSetting_File, the in-memory
        /// value changes only when a complete read succeeds.
        /// </summary>
        internal static bool MeasureSetting_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.MeasureSetting_FileName();

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            PDAT_M1Parameter.MeasureSetting = PDAT_C1FileSystem.Read_MeasureSetting(reader);
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        PDAT_C1FileSystem.Write_MeasureSetting(writer, PDAT_M1Parameter.MeasureSetting);
                    }
                }
            }

            return fResult;
        }

        /// <summary>
        /// Loads or saves the single AlarmSetting record. The load reports failure as false, while
        /// the save lets exceptions propagate.
        /// </summary>
        internal static bool AlarmSetting_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.AlarmSetting_FileName();

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            PDAT_M1Parameter.AlarmSetting = PDAT_C1FileSystem.Read_AlarmSetting(reader);
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        PDAT_C1FileSystem.Write_AlarmSetting(writer, PDAT_M1Parameter.AlarmSetting);
                    }
                }
            }

            return fResult;
        }

        /// <summary>
        /// Loads or saves Max_Remote remote records. Load_SystemFiles uses this method's load
        /// result as its only test of whether a saved configuration exists, so its success decides
        /// the whole startup path.
        /// </summary>
        internal static bool Remote_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.Remote_FileName();

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                            {
                                // As with the other tables, a read failure partway through leaves
                                // the earlier remotes replaced and the later ones unchanged. The
                                // method still returns false.
                                PDAT_M1Parameter.Remote[i] = PDAT_C1FileSystem.Read_Remote(reader);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        for (int i = 0; i < PDAT_C1Constant.Max_Remote; i++)
                        {
                            PDAT_C1FileSystem.Write_Remote(writer, PDAT_M1Parameter.Remote[i]);
                        }
                    }
                }
            }

            return fResult;
        }

        /// <summary>
        /// Loads or saves Max_LotNumber lot number records in the same bare-sequence format as the
        /// other tables.
        /// </summary>
        internal static bool LotNumber_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.LotNumber_FileName();

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            // The count here must equal the count in the save loop and must not exceed
                            // the LotNumber array length.
                            for (int i = 0; i < PDAT_C1Constant.Max_LotNumber; i++)
                            {
                                PDAT_M1Parameter.LotNumber[i] = PDAT_C1FileSystem.Read_LotNumber(reader);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        for (int i = 0; i < PDAT_C1Constant.Max_LotNumber; i++)
                        {
                            PDAT_C1FileSystem.Write_LotNumber(writer, PDAT_M1Parameter.LotNumber[i]);
                        }
                    }
                }
            }

            return fResult;
        }

        /// <summary>
        /// Returns the result of loading the remote file, and only that result chooses the branch.
        /// The other loads' results are ignored, so a missing product or node file still yields
        /// true and leaves that table as it was in memory. When the remote load fails,
        /// WriteSystemFiles decides whether the current in-memory tables are written out as a new
        /// default set.
        /// </summary>
        internal static bool Load_SystemFiles(bool WriteSystemFiles)
        {
            bool fResult = Remote_File(true);
            if (fResult)
            {
                Product_File(true);
                Sensor_File(true);
                Node_File(true);
                RadioSetting_File(true);
                MeasureSetting_File(true);
                AlarmSetting_File(true);

                // The network flags are derived from the freshly loaded Remote table, so they must
                // be set after Remote_File(true). NewNetworktoBuild is always the opposite of
                // NewNetworkCurrent on this path.
                PDAT_M1Parameter.NewNetworkCurrent = PDAT_M1Parameter.Verify_RemoteVacant();
                PDAT_M1Parameter.NewNetworktoBuild = !PDAT_M1Parameter.NewNetworkCurrent;

                LotNumber_File(true);
            }
            else
            {
                // This flag is set even when WriteSystemFiles is false. In that case nothing is
                // written and NewNetworkCurrent keeps whatever value it had.
                PDAT_M1Parameter.NewNetworktoBuild = true;
                if (WriteSystemFiles)
                {
                    // Each save writes whatever the in-memory table currently holds. Any exception
                    // from these unguarded saves escapes Load_SystemFiles.
                    Product_File(false);
                    // The preset sensors replace and save the sensor table only when no existing
                    // sensor file loads successfully. When that load succeeds, the loaded sensor
                    // table is kept.
                    if (PDAT_M1FileSystem.Sensor_File(true) == false)
                    {
                        PDAT_M1Parameter.Sensor = PDAT_C1Parameter.Set_PresetSensor(1);
                        PDAT_M1FileSystem.Sensor_File(false);
                    }
                    Node_File(false);
                    // Writing the remote file here means the next call to Load_SystemFiles can
                    // find and load it, and so take the first branch.
                    Remote_File(false);
                    RadioSetting_File(false);
                    MeasureSetting_File(false);
                    AlarmSetting_File(false);
                    LotNumber_File(false);

                    // The method still returns false on this path even after every file is
                    // written, because fResult reflects only the failed remote load.
                    PDAT_M1Parameter.NewNetworktoBuild = true;
                    PDAT_M1Parameter.NewNetworkCurrent = false;
                }
            }

            return fResult;
        }

        /// <summary>
        /// Loads or saves the single VoiceMessage record with the same pattern as the settings
        /// files. Load_SystemFiles does not call it, so callers must load or save it separately.
        /// </summary>
        internal static bool VoiceMessage_File(bool Load)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.VoiceMessage_FileName();

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            PDAT_M1Parameter.VoiceMessage = PDAT_C1FileSystem.Read_VoiceMessage(reader);
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        PDAT_C1FileSystem.Write_VoiceMessage(writer, PDAT_M1Parameter.VoiceMessage);
                    }
                }
            }

            return fResult;
        }

        #endregion

        #region Special File - ADC

        /// <summary>
        /// Reads one sensor reading in a fixed order: two singles, exactly 100 Int32 values, one
        /// Int32 and one Boolean. BinaryWriter stores a Boolean as one byte, so each reading takes
        /// 4+4+400+4+1 = 413 bytes. The reading array is always allocated with 100 elements,
        /// whatever MeasuredNumber says.
        /// </summary>
        internal static PDAT_M1Parameter.ADCCoefSensorReading_Type Read_ADCCoefSensorReading(BinaryReader r)
        {
            PDAT_M1Parameter.ADCCoefSensorReading_Type v = new PDAT_M1Parameter.ADCCoefSensorReading_Type();
            v.DispValue = r.ReadSingle();
            v.AverageValue = r.ReadSingle();
            v.ReadingValue = new int[100];
            for (int i = 0; i < 100; i++)
            {
                v.ReadingValue[i] = r.ReadInt32();
            }
            v.MeasuredNumber = r.ReadInt32();
            v.Done = r.ReadBoolean();
            return v;
        }

        internal static void Write_ADCCoefSensorReading(BinaryWriter w, PDAT_M1Parameter.ADCCoefSensorReading_Type ADCCoefSensorReading)
        {
            // The casts make each field exactly four bytes on disk, matching the ReadSingle calls
            // in the reader whatever type the fields are declared with.
            w.Write((float)ADCCoefSensorReading.DispValue);
            w.Write((float)ADCCoefSensorReading.AverageValue);
            for (int i = 0; i < 100; i++)
            {
                // ReadingValue must have at least 100 elements or this indexing throws. Only the
                // first 100 are written, to match the reader's fixed count.
                w.Write(ADCCoefSensorReading.ReadingValue[i]);
            }
            w.Write(ADCCoefSensorReading.MeasuredNumber);
            w.Write(ADCCoefSensorReading.Done);
        }

        /// <summary>
        /// Starts from Init_ADCCoefSetSensor and then overwrites the stored fields, so any field
        /// not in the file keeps its initial value. Layout: two doubles (16 bytes), six readings of
        /// 413 bytes (2478), two Int32 values and one Boolean (9), which is 2503 bytes per set.
        /// </summary>
        internal static PDAT_M1Parameter.ADCCoefSetSensor_Type Read_ADCCoefSetSensor(BinaryReader r)
        {
            PDAT_M1Parameter.ADCCoefSetSensor_Type v = PDAT_M1Parameter.Init_ADCCoefSetSensor();
            v.ADCA = r.ReadDouble();
            v.ADCB = r.ReadDouble();
            // A new six-element array replaces whatever box array the initializer created, and
            // each slot is filled in file order.
            v.SensorReadingBox = new PDAT_M1Parameter.ADCCoefSensorReading_Type[6];
            for (int i = 0; i < 6; i++)
            {
                v.SensorReadingBox[i] = Read_ADCCoefSensorReading(r);
            }
            v.ValidBoxNumber = r.ReadInt32();
            v.GeneralMeasureNum = r.ReadInt32();
            v.Validated = r.ReadBoolean();
            return v;
        }

        internal static void Write_ADCCoefSetSensor(BinaryWriter w, PDAT_M1Parameter.ADCCoefSetSensor_Type ADCCoefSetSensor)
        {
            w.Write((double)ADCCoefSetSensor.ADCA);
            w.Write((double)ADCCoefSetSensor.ADCB);
            // SensorReadingBox must hold at least six entries, and their order must match the read
            // loop so each box returns to the same slot.
            for (int i = 0; i < 6; i++)
            {
                Write_ADCCoefSensorReading(w, ADCCoefSetSensor.SensorReadingBox[i]);
            }
            w.Write(ADCCoefSetSensor.ValidBoxNumber);
            w.Write(ADCCoefSetSensor.GeneralMeasureNum);
            w.Write(ADCCoefSetSensor.Validated);
        }

        /// <summary>
        /// Loads or saves three ADC calibration sets in one file whose name comes from the
        /// MacAddress bytes, inside a directory created under the system directory. With 2503 bytes
        /// per set, a complete file is 7509 bytes, and a shorter file fails the load.
        /// </summary>
        internal static bool ADCReadCount_File(bool Load, byte[] MacAddress)
        {
            bool fResult = true;
            string strFullFileName = PDAT_C1FileSystem.Main_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.System_Dir_FolderName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.ADCReadValue_DirName();
            if (!Directory.Exists(strFullFileName)) Directory.CreateDirectory(strFullFileName);
            strFullFileName = PDAT_C1FileSystem.ADCReadValue_FileName(MacAddress);

            if (Load)
            {
                try
                {
                    using (FileStream File = new FileStream(strFullFileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader reader = new BinaryReader(File))
                        {
                            // The read order 0, 1, 2 must match the write order below. A failure
                            // on a later set leaves the earlier sets already replaced in memory.
                            PDAT_M1Parameter.ADCCoefSetSensor0 = Read_ADCCoefSetSensor(reader);
                            PDAT_M1Parameter.ADCCoefSetSensor1 = Read_ADCCoefSetSensor(reader);
                            PDAT_M1Parameter.ADCCoefSetSensor2 = Read_ADCCoefSetSensor(reader);
                        }
                    }
                }
                catch (Exception)
                {
                    fResult = false;
                }
            }
            else
            {
                // Create truncates any earlier file for this address. As with the other saves,
                // this branch has no try, so errors propagate.
                using (FileStream File = new FileStream(strFullFileName, FileMode.Create, FileAccess.Write))
                {
                    using (BinaryWriter writer = new BinaryWriter(File))
                    {
                        Write_ADCCoefSetSensor(writer, PDAT_M1Parameter.ADCCoefSetSensor0);
                        Write_ADCCoefSetSensor(writer, PDAT_M1Parameter.ADCCoefSetSensor1);
                        Write_ADCCoefSetSensor(writer, PDAT_M1Parameter.ADCCoefSetSensor2);
                    }
                }
            }

            return fResult;
        }

        #endregion
    }
}
