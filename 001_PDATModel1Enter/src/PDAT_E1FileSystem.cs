/*
 * Saves and loads the enter-side settings held in the static fields of PDAT_E1Parameter as binary
 * files, one method per data set, all following one pattern chosen by the Load flag. Each call
 * first creates the main folder and then the system folder if they are absent, and takes its file
 * path from a name method in the base class. It then either reads records into PDAT_E1Parameter or
 * truncates the file and writes the current values back. The record layout lives in the base-class
 * Read_ and Write_ helpers. The array-backed sets are stored as exactly Max_* records in index
 * order, so saving and loading must agree on that count.
 */
using System;
using System.IO;

using PDAT_Common_Model1;

namespace PDAT_Model1_Enter {
    /// <summary>
    /// Holds only static methods. The folder and file names and the per-record reader and writer
    /// helpers come from PDAT_C1FileSystem.
    /// </summary>
    class PDAT_E1FileSystem : PDAT_C1FileSystem {

        #region "各情報保存検索システム"
        
        /// <summary>
        /// Load=true fills PDAT_E1Parameter.Sensor with Max_Sensor records from the file, and
        /// Load=false writes that many records out. The method returns false only when the load
        /// throws.
        /// </summary>
        internal static bool Sensor_File(bool Load) {
            bool Flag = true;
            string FileName;
            
            // Folder creation runs outside any try, so an exception thrown by
            // Directory.CreateDirectory, such as on a denied path, reaches the caller in both
            // modes instead of turning into false.
            FileName = Main_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }

            FileName = System_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }
            
            FileName = Sensor_FileName();
            if (Load == true) {
                // Any exception here becomes Flag=false. Causes include a missing file, or a file
                // so short that the reader runs past the end of the stream. Slots read before the
                // failure have already been replaced, so a failed load can leave Sensor partly
                // updated.
                try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read)) {
                        using (BinaryReader br = new BinaryReader(fs)) {
                            // Records carry no count header and are read strictly in order from
                            // index 0 to Max_Sensor-1. Bytes left over after the last record are
                            // never read.
                            for (Int16 RLoop = 0; RLoop < PDAT_C1Constant.Max_Sensor; RLoop ++) {
                                PDAT_E1Parameter.Sensor[RLoop] = Read_Sensor(br);
                            }
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            } else {
                // FileMode.Create truncates an existing file as soon as the stream opens, so the
                // old contents are lost before the first record is written. This branch has no
                // try, so a write error throws to the caller.
                using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
                    using (BinaryWriter bw = new BinaryWriter(fs)) {
                        for (Int16 RLoop = 0; RLoop < PDAT_C1Constant.Max_Sensor; RLoop++) {
                            Write_Sensor(bw, PDAT_E1Parameter.Sensor[RLoop]);
                        }
                    }
                }                    
            }

            return Flag;
        }

        /// <summary>
        /// Uses the same pattern as Sensor_File, for Max_Product records held in
        /// PDAT_E1Parameter.Product.
        /// </summary>
        internal static bool Product_File(bool Load) {
            bool Flag = true;
            string FileName;

            FileName = Main_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }

            FileName = System_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }
            
            FileName = Product_FileName();
           if (Load == true) {
                try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read)) {
                        using (BinaryReader br = new BinaryReader(fs)) {
                            // A file shorter than Max_Product records fails part-way through. Flag
                            // becomes false, and the earlier Product slots keep the values just
                            // read.
                            for (Int16 RLoop = 0; RLoop < PDAT_C1Constant.Max_Product; RLoop++) {
                                PDAT_E1Parameter.Product[RLoop] = Read_Product(br);
                            }
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            } else {
               // Unlike the other save branches in this class, this one is wrapped in try, so a
               // write error returns false instead of throwing. By then the file may already be
               // truncated or only partly written.
               try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
                        using (BinaryWriter bw = new BinaryWriter(fs)) {
                            for (Int16 RLoop = 0; RLoop < PDAT_C1Constant.Max_Product; RLoop++) {
                                Write_Product(bw, PDAT_E1Parameter.Product[RLoop]);
                            }
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            }

            return Flag;
        }

        /// <summary>
        /// Uses the same pattern as Sensor_File, for Max_Node records held in
        /// PDAT_E1Parameter.Node.
        /// </summary>
        internal static bool Node_File(bool Load) {
            bool Flag = true;
            string FileName;

            FileName = Main_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }

            FileName = System_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }
            
            // The path assignment and the Load test share this line. The branches behave as in
            // Sensor_File.
            FileName = Node_FileName();           if (Load == true) {
                try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read)) {
                        using (BinaryReader br = new BinaryReader(fs)) {
                            for (Int16 RLoop = 0; RLoop < PDAT_C1Constant.Max_Node; RLoop++) {
                                PDAT_E1Parameter.Node[RLoop] = Read_Node(br);
                            }
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            } else {
                // The save is unguarded, so exceptions reach the caller and the file is truncated
                // first.
                using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
                    using (BinaryWriter bw = new BinaryWriter(fs)) {
                        for (Int16 RLoop = 0; RLoop < PDAT_C1Constant.Max_Node; RLoop++) {
                            Write_Node(bw, PDAT_E1Parameter.Node[RLoop]);
                        }
                    }
                }                    
            }

            return Flag;
        }

        /// <summary>
        /// Holds a single record rather than an array: the whole of PDAT_E1Parameter.RadioSetting
        /// is replaced by one Read_RadioSetting result, or written with one Write_RadioSetting
        /// call.
        /// </summary>
        internal static bool RadioSetting_File(bool Load) {
            bool Flag = true;
            string FileName;

            FileName = Main_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }

            FileName = System_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }
            
            FileName = RadioSetting_FileName();
            if (Load == true) {
                try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read)) {
                        using (BinaryReader br = new BinaryReader(fs)) {
                            // The field is assigned only after Read_RadioSetting returns, so a
                            // failed read leaves the previous RadioSetting in place, unlike the
                            // partial updates in the array loads.
                            PDAT_E1Parameter.RadioSetting = Read_RadioSetting(br);
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            } else {
                // Truncates the file and writes without a try, as in the other unguarded saves.
                using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
                    using (BinaryWriter bw = new BinaryWriter(fs)) {
                        Write_RadioSetting(bw, PDAT_E1Parameter.RadioSetting);
                    }
                }                    
            }

            return Flag;
        }

        /// <summary>
        /// Holds a single record, handled the same way as RadioSetting_File for
        /// PDAT_E1Parameter.AlarmSetting.
        /// </summary>
        internal static bool AlarmSetting_File(bool Load) {
            bool Flag = true;
            string FileName;

            FileName = Main_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }

            FileName = System_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }
            
            FileName = AlarmSetting_FileName();
            if (Load == true) {
                try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read)) {
                        using (BinaryReader br = new BinaryReader(fs)) {
                            // If the read throws, the assignment never happens and AlarmSetting
                            // keeps its earlier value, while the method returns false.
                            PDAT_E1Parameter.AlarmSetting = Read_AlarmSetting(br);
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            } else {
                using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
                    using (BinaryWriter bw = new BinaryWriter(fs)) {
                        Write_AlarmSetting(bw, PDAT_E1Parameter.AlarmSetting);
                    }
                }                    
            }

            return Flag;
        }

        /// <summary>
        /// Holds a single record, handled the same way as RadioSetting_File for
        /// PDAT_E1Parameter.MeasureSetting.
        /// </summary>
        internal static bool MeasureSetting_File(bool Load) {
            bool Flag = true;
            string FileName;

            FileName = Main_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }

            FileName = System_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }
            
            FileName = MeasureSetting_FileName();
            if (Load == true) {
                try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read)) {
                        using (BinaryReader br = new BinaryReader(fs)) {
                            // If the read throws, MeasureSetting keeps its previous value, and the
                            // caller can tell only from the false result.
                            PDAT_E1Parameter.MeasureSetting = Read_MeasureSetting(br);
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            } else {
               using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
                    using (BinaryWriter bw = new BinaryWriter(fs)) {
                        Write_MeasureSetting(bw, PDAT_E1Parameter.MeasureSetting);
                    }
                }
            }

            return Flag;
        }
        /// <summary>
        /// Uses the same array pattern as Sensor_File, with Max_LotNumber records stored in
        /// PDAT_E1Parameter.LotNumber.
        /// </summary>
        internal static bool LotNumber_File(bool Load) {
            bool Flag = true;
            string FileName;

            FileName = Main_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }

            FileName = System_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }
            
            FileName = LotNumber_FileName();
            if (Load == true) {
                try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read)) {
                        using (BinaryReader br = new BinaryReader(fs)) {
                            // Slots are filled in index order until the end of the loop or the
                            // first exception. A short file therefore leaves the later LotNumber
                            // entries as they were before the call.
                            for (Int16 RLoop = 0; RLoop < PDAT_C1Constant.Max_LotNumber; RLoop++) {
                                PDAT_E1Parameter.LotNumber[RLoop] = Read_LotNumber(br);
                            }
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            } else {
                using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
                    using (BinaryWriter bw = new BinaryWriter(fs)) {
                        for (Int16 RLoop = 0; RLoop < PDAT_C1Constant.Max_LotNumber; RLoop++) {
                            Write_LotNumber(bw, PDAT_E1Parameter.LotNumber[RLoop]);
                        }
                    }
                }                    
            }
            return Flag;
        }
        /// <summary>
        /// Holds a single record, handled the same way as RadioSetting_File for
        /// PDAT_E1Parameter.VoiceMessage.
        /// </summary>
        internal static bool VoiceMessage_File(bool Load) {
            bool Flag = true;
            string FileName;

            FileName = Main_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }

            FileName = System_Dir_FolderName();
            if (Directory.Exists(FileName) == false) {
                Directory.CreateDirectory(FileName);
            }
            
            FileName = VoiceMessage_FileName();
            if (Load == true) {
                try {
                    using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read)) {
                        using (BinaryReader br = new BinaryReader(fs)) {
                            // The assignment runs only after a successful read, so a failure keeps
                            // the earlier VoiceMessage.
                            PDAT_E1Parameter.VoiceMessage = Read_VoiceMessage(br);
                        }
                    }
                } catch (Exception) {
                    Flag = false;
                }
            } else {
               // The save is not guarded by try: an I/O error throws after the file has been
               // truncated.
               using (FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write)) {
                    using (BinaryWriter bw = new BinaryWriter(fs)) {
                        Write_VoiceMessage(bw, PDAT_E1Parameter.VoiceMessage);
                    }
                }
            }

            return Flag;            
        }
        

        #endregion 
    }
}
