/*
 * Keeps the program's settings in files between runs. App settings and the MFPConfig list go
 * through XmlSerializer as XML. The account charge map and the user list are written field by
 * field with BinaryWriter, and the matching reader must walk the same fields in the same order and
 * type. Each Get method catches read errors and returns a default or partly filled object, so a
 * missing or unreadable file yields an object rather than an exception. GetAccountMap also creates
 * its file on first use by building built-in rates and passing them to SaveAccountMap. SaveUsers
 * is the only method that reports success, returning false on any failure.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// Has no fields of its own; every method takes its path from the caller, so two calls share
    /// only the file on disk.
    /// </summary>
    public static class SettingsManagement
    {
        #region App Settings
        /// <summary>
        /// For Writing AppSettings to File
        /// </summary>
        public static void SaveAppSettings(AppSettings appSettings, string filename)
        {
            // Declared outside the try so the finally can release the file handle whether
            // serializing succeeds or throws.
            FileStream fs = null;

            // FileMode.Create truncates an existing file when it opens, so a failure during
            // Serialize leaves a partial or empty file, and the method still returns normally with
            // no signal to the caller.
            try
            {
                // Make a Serializer
                XmlSerializer xs = new XmlSerializer(typeof(AppSettings));

                // Open File For Serializing to.
                fs = new FileStream(filename, FileMode.Create); ;

                // Write App Settings
                xs.Serialize(fs, appSettings);
            }
            catch
            {
                //do nothing
            }
            finally
            {
                // The stream is null only if the constructor or open failed, so there is nothing
                // to close in that case.
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// For Reading AppSettings from File
        /// </summary>
        public static AppSettings GetAppSettings(string filename)
        {
            // This default is what the caller gets when the file is absent or unreadable; it is
            // replaced only after Deserialize returns a whole object, so a malformed file never
            // yields a half-read one.
            AppSettings appSettings = new AppSettings();
            FileStream fs = null;

            // The try covers the existence check, the open and the deserialize; XmlSerializer
            // reports bad XML as InvalidOperationException, which the catch turns into the default
            // result.
            try
            {
                // If file already exists deserialize it :)
                if (File.Exists(filename))
                {
                    // Make a Deserializer
                    XmlSerializer xs = new XmlSerializer(typeof(AppSettings));

                    // Open File for Deserializer
                    fs = new FileStream(filename, FileMode.Open);

                    // AppSettings Exists
                    appSettings = (AppSettings)xs.Deserialize(fs);
                }
            }
            catch
            {
                //do nothing
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            // The caller cannot tell a loaded object from the default one built above.
            return appSettings;
        }
        #endregion
        #region MFP Config
        /// <summary>
        /// For Writing MFP List to File
        /// </summary>
        public static void SaveMFPList(List<MFPConfig> listMFPs, string filename)
        {
            // Same pattern as SaveAppSettings, but for a List of MFPConfig: the file is truncated
            // on open and any failure is swallowed.
            FileStream fs = null;

            // The serializer type must be the same List type GetMFPList deserializes, or the saved
            // XML root will not match on reading.
            try
            {
                // Make a Serializer
                XmlSerializer xs = new XmlSerializer(typeof(List<MFPConfig>));

                // Open File For Serializing to.
                fs = new FileStream(filename, FileMode.Create); ;

                // Write MFP List
                xs.Serialize(fs, listMFPs);
            }
            catch
            {
                //do nothing
            }
            finally
            {
                // Releases the handle so a later GetMFPList or SaveMFPList on the same path can
                // open the file.
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// For Reading MFP List from File
        /// </summary>
        public static List<MFPConfig> GetMFPList(string filename)
        {
            // An empty list is returned when the file is missing or cannot be parsed, so callers
            // see no printers rather than an exception.
            List<MFPConfig> listMFPs = new List<MFPConfig>();
            FileStream fs = null;

            // The list is replaced only after Deserialize returns, so a failed read never leaves a
            // partly filled list.
            try
            {
                // If file already exists deserialize it :)
                if (File.Exists(filename))
                {
                    // Make a Deserializer
                    XmlSerializer xs = new XmlSerializer(typeof(List<MFPConfig>));

                    // Open File for Deserializer
                    fs = new FileStream(filename, FileMode.Open);

                    // MFP List Exists
                    listMFPs = (List<MFPConfig>)xs.Deserialize(fs);
                }
            }
            catch
            {
                //do nothing
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            // Either the deserialized list or the empty one made above.
            return listMFPs;
        }
        #endregion
        #region Account Map
        /// <summary>
        /// For Writing Account Map to File
        /// </summary>
        public static void SaveAccountMap(AccMap accMap, string filename)
        {
            // Writes a fixed layout with no count or version: Currency as a length-prefixed
            // string, DecimalPlaces, four multipliers, then 26 rates in copy, scan, fax and
            // finish-up order. GetAccountMap reads every value after DecimalPlaces as a 16-byte
            // decimal, so all of them must stay decimal.
            FileStream fs = null;
            // Both are kept outside the try so the finally can close whichever was created.
            BinaryWriter bw = null;
            // Needs at least four Multiplier entries, two Copy.Documents entries and one Scan and
            // FaxLine1 entry. A shorter list throws, the catch hides it, and the already truncated
            // file is left cut off at that point.
            try
            {
                // FileMode.Create replaces any earlier map, so only the values written by this
                // call remain.
                fs = new FileStream(filename, FileMode.Create);
                bw = new BinaryWriter(fs);

                // Currency is read back with ReadString; a null Currency makes this Write throw
                // and leaves an empty file.
                bw.Write(accMap.Currency);
                // GetAccountMap reads this slot with ReadInt32, so it must be written as a 4-byte
                // integer to keep the following decimals aligned.
                bw.Write(accMap.DecimalPlaces);

                // Multipliers
                bw.Write(accMap.Multiplier[0]);
                // Written in index order 0 to 3; on load, Multiplier[n] scales the copy rates of
                // the charge entry with ID n.
                bw.Write(accMap.Multiplier[1]);
                bw.Write(accMap.Multiplier[2]);
                bw.Write(accMap.Multiplier[3]);

                // Copy Settings
                bw.Write(accMap.ChargeSetting.Copy.Documents[1].Color.Black.Simplex);
                // The eight copy rates are taken from the Documents entry at index 1. On load,
                // GetAccountMap treats whatever is stored here as base rates and multiplies each
                // by Multiplier[n].
                bw.Write(accMap.ChargeSetting.Copy.Documents[1].Color.Black.Duplex);
                bw.Write(accMap.ChargeSetting.Copy.Documents[1].Color.FullColor.Simplex);
                bw.Write(accMap.ChargeSetting.Copy.Documents[1].Color.FullColor.Duplex);
                bw.Write(accMap.ChargeSetting.Copy.Documents[1].Color.MonoColor.Simplex);
                bw.Write(accMap.ChargeSetting.Copy.Documents[1].Color.MonoColor.Duplex);
                bw.Write(accMap.ChargeSetting.Copy.Documents[1].Color.NoImage.Simplex);
                bw.Write(accMap.ChargeSetting.Copy.Documents[1].Color.NoImage.Duplex);

                // Scan Settings
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.Black.NetworkFax);
                // Nine scan rates, three colour types by three send modes, taken from entry 0; the
                // load path copies them to every ID without scaling.
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.Black.Pull);
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.Black.Push);
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.FullColor.NetworkFax);
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.FullColor.Pull);
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.FullColor.Push);
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.GrayScale.NetworkFax);
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.GrayScale.Pull);
                bw.Write(accMap.ChargeSetting.Scan.Documents[0].ColorType.GrayScale.Push);

                // Fax Settings
                bw.Write(accMap.ChargeSetting.FaxLine1.Documents[0].Standard);
                // The four fax resolution rates are taken from FaxLine1 only; the load path gives
                // the same rates to all four fax lines.
                bw.Write(accMap.ChargeSetting.FaxLine1.Documents[0].Fine);
                bw.Write(accMap.ChargeSetting.FaxLine1.Documents[0].SuperFine);
                bw.Write(accMap.ChargeSetting.FaxLine1.Documents[0].UltraFine);


                // Finish Up
                bw.Write(accMap.ChargeSetting.Copy.FinishUp.BookletFold);
                // Finish-up rates are taken from Copy only; the load path writes them to both Copy
                // and Print.
                bw.Write(accMap.ChargeSetting.Copy.FinishUp.OtherFold);
                bw.Write(accMap.ChargeSetting.Copy.FinishUp.Punch);
                bw.Write(accMap.ChargeSetting.Copy.FinishUp.OnePointStaple);
                bw.Write(accMap.ChargeSetting.Copy.FinishUp.MultiPointStaple);
            }
            catch
            {
                // do nothing
            }
            finally
            {
                // Closing the writer flushes its buffer and closes the stream beneath it; the
                // later fs.Close then runs on a closed stream, which a second Close allows.
                if (bw != null)
                {
                    bw.Close();
                }

                // This still matters when the BinaryWriter constructor failed and bw stayed null.
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// For Reading Account Map from File
        /// </summary>
        public static AccMap GetAccountMap(string filename)
        {
            // The constructed map supplies the Multiplier slots used by both branches; in the
            // missing-file branch they are the only multipliers there are.
            AccMap accMap = new AccMap();

            // If the file is present it is read. If it is absent, built-in rates are made and
            // saved, so the next call takes this branch. A present but unreadable file is not
            // rewritten.
            if (File.Exists(filename))
            {
                FileStream fs = null;
                BinaryReader br = null;

                try
                {
                    // Opens for reading in the same order SaveAccountMap wrote, field for field.
                    fs = new FileStream(filename, FileMode.Open);
                    br = new BinaryReader(fs);

                    // Currency, DecimalPlaces and the multipliers are assigned as they are read.
                    // If the file ends early, ReadDecimal throws EndOfStreamException and those
                    // header fields stay set while no charge entries are added.
                    accMap.Currency = br.ReadString();
                    accMap.DecimalPlaces = br.ReadInt32();

                    // Multipliers
                    accMap.Multiplier[0] = br.ReadDecimal();
                    accMap.Multiplier[1] = br.ReadDecimal();
                    accMap.Multiplier[2] = br.ReadDecimal();
                    accMap.Multiplier[3] = br.ReadDecimal();

                    // Copy Settings
                    decimal copyBlackSimplex = br.ReadDecimal();
                    // The 26 rates are held in locals and nothing is added to the charge lists
                    // until all are read, so a short file leaves no half-built entries.
                    decimal copyBlackDuplex = br.ReadDecimal();
                    decimal copyFullColorSimplex = br.ReadDecimal();
                    decimal copyFullColorDuplex = br.ReadDecimal();
                    decimal copyMonoColorSimplex = br.ReadDecimal();
                    decimal copyMonoColorDuplex = br.ReadDecimal();
                    decimal copyNoImageSimplex = br.ReadDecimal();
                    decimal copyNoImageDuplex = br.ReadDecimal();

                    // Scan Settings
                    decimal scanBlackNetworkFax = br.ReadDecimal();
                    decimal scanBlackPull = br.ReadDecimal();
                    decimal scanBlackPush = br.ReadDecimal();
                    decimal scanFullColorNetworkFax = br.ReadDecimal();
                    decimal scanFullColorPull = br.ReadDecimal();
                    decimal scanFullColorPush = br.ReadDecimal();
                    decimal scanGrayScaleNetworkFax = br.ReadDecimal();
                    decimal scanGrayScalePull = br.ReadDecimal();
                    decimal scanGrayScalePush = br.ReadDecimal();

                    // Fax Settings
                    decimal faxStandard = br.ReadDecimal();
                    decimal faxFine = br.ReadDecimal();
                    decimal faxSuperFine = br.ReadDecimal();
                    decimal faxUltraFine = br.ReadDecimal();

                    // Finish Up
                    decimal booklet = br.ReadDecimal();
                    decimal other = br.ReadDecimal();
                    decimal punch = br.ReadDecimal();
                    decimal oneStaple = br.ReadDecimal();
                    decimal multiStaple = br.ReadDecimal();

                    // Builds one entry per ID 0 to 3. Copy rates are scaled by that ID's
                    // multiplier; scan and fax rates are not. With a stored black simplex of 0.03
                    // and multipliers 1, 1.5, 2 and 0, IDs 0 to 3 get 0.03, 0.045, 0.06 and 0.
                    for (int n = 0; (n < 4); n++)
                    {
                        // Read from the map filled just above, so the values come from the file,
                        // not from the constructor.
                        decimal multiplier = accMap.Multiplier[n];
                        // Copy
                        DocumentChargeSetting copySettings = new DocumentChargeSetting(n);
                        copySettings.Color.Black.Simplex = copyBlackSimplex * multiplier;
                        copySettings.Color.Black.Duplex = copyBlackDuplex * multiplier;
                        copySettings.Color.FullColor.Simplex = copyFullColorSimplex * multiplier;
                        copySettings.Color.FullColor.Duplex = copyFullColorDuplex * multiplier;
                        copySettings.Color.MonoColor.Simplex = copyMonoColorSimplex * multiplier;
                        copySettings.Color.MonoColor.Duplex = copyMonoColorDuplex * multiplier;
                        copySettings.Color.NoImage.Simplex = copyNoImageSimplex * multiplier;
                        copySettings.Color.NoImage.Duplex = copyNoImageDuplex * multiplier;
                        // Each copy entry carries the Standard paper type only.
                        copySettings.Papers.Add(PaperType.Standard);
                        // Copy and Print receive the same entry, so their per-ID copy rates always
                        // match after a load.
                        accMap.ChargeSetting.Copy.Documents.Add(copySettings);
                        accMap.ChargeSetting.Print.Documents.Add(copySettings);

                        // The general-document entry gets the same eight scaled rates but no paper
                        // type, and is added to both Copy and Print as well.
                        GeneralDocumentChargeSetting copySettings2 = new GeneralDocumentChargeSetting(n);
                        copySettings2.Color.Black.Simplex = copyBlackSimplex * multiplier;
                        copySettings2.Color.Black.Duplex = copyBlackDuplex * multiplier;
                        copySettings2.Color.FullColor.Simplex = copyFullColorSimplex * multiplier;
                        copySettings2.Color.FullColor.Duplex = copyFullColorDuplex * multiplier;
                        copySettings2.Color.MonoColor.Simplex = copyMonoColorSimplex * multiplier;
                        copySettings2.Color.MonoColor.Duplex = copyMonoColorDuplex * multiplier;
                        copySettings2.Color.NoImage.Simplex = copyNoImageSimplex * multiplier;
                        copySettings2.Color.NoImage.Duplex = copyNoImageDuplex * multiplier;
                        accMap.ChargeSetting.Copy.GeneralDocuments.Add(copySettings2);
                        accMap.ChargeSetting.Print.GeneralDocuments.Add(copySettings2);

                        // Scan
                        ScanDocumentChargeSetting scanSettings = new ScanDocumentChargeSetting();
                        // The scan entry has no ID constructor argument, so the ID is set here to
                        // tie it to the same index as the copy entries.
                        scanSettings.ID = n;
                        scanSettings.ColorType.Black.NetworkFax = scanBlackNetworkFax;
                        scanSettings.ColorType.Black.Pull = scanBlackPull;
                        scanSettings.ColorType.Black.Push = scanBlackPush;
                        scanSettings.ColorType.FullColor.NetworkFax = scanFullColorNetworkFax;
                        scanSettings.ColorType.FullColor.Pull = scanFullColorPull;
                        scanSettings.ColorType.FullColor.Push = scanFullColorPush;
                        scanSettings.ColorType.GrayScale.NetworkFax = scanGrayScaleNetworkFax;
                        scanSettings.ColorType.GrayScale.Pull = scanGrayScalePull;
                        scanSettings.ColorType.GrayScale.Push = scanGrayScalePush;
                        accMap.ChargeSetting.Scan.Documents.Add(scanSettings);

                        // Fax
                        FaxDocumentChargeSetting faxSettings = new FaxDocumentChargeSetting();
                        // Same for fax: the ID matches the loop index.
                        faxSettings.ID = n;
                        faxSettings.Standard = faxStandard;
                        faxSettings.Fine = faxFine;
                        faxSettings.SuperFine = faxSuperFine;
                        faxSettings.UltraFine = faxUltraFine;
                        accMap.ChargeSetting.FaxLine1.Documents.Add(faxSettings);
                        // All four fax lines get this ID's entry, and Communication and Connect
                        // are set to 0 on every pass, so they end at 0 whatever the loop count.
                        accMap.ChargeSetting.FaxLine1.Communication = 0;
                        accMap.ChargeSetting.FaxLine1.Connect = 0;
                        accMap.ChargeSetting.FaxLine2.Documents.Add(faxSettings);
                        accMap.ChargeSetting.FaxLine2.Communication = 0;
                        accMap.ChargeSetting.FaxLine2.Connect = 0;
                        accMap.ChargeSetting.FaxLine3.Documents.Add(faxSettings);
                        accMap.ChargeSetting.FaxLine3.Communication = 0;
                        accMap.ChargeSetting.FaxLine3.Connect = 0;
                        accMap.ChargeSetting.FaxLine4.Documents.Add(faxSettings);
                        accMap.ChargeSetting.FaxLine4.Communication = 0;
                        accMap.ChargeSetting.FaxLine4.Connect = 0;

                    }

                    // Finish Up
                    accMap.ChargeSetting.Copy.FinishUp.BookletFold = booklet;
                    // Finish-up rates are one set, not per ID. They are applied after the loop to
                    // both Copy and Print from the five values read last.
                    accMap.ChargeSetting.Copy.FinishUp.OtherFold = other;
                    accMap.ChargeSetting.Copy.FinishUp.Punch = punch;
                    accMap.ChargeSetting.Copy.FinishUp.OnePointStaple = oneStaple;
                    accMap.ChargeSetting.Copy.FinishUp.MultiPointStaple = multiStaple;
                    accMap.ChargeSetting.Print.FinishUp.BookletFold = booklet;
                    accMap.ChargeSetting.Print.FinishUp.OtherFold = other;
                    accMap.ChargeSetting.Print.FinishUp.Punch = punch;
                    accMap.ChargeSetting.Print.FinishUp.OnePointStaple = oneStaple;
                    accMap.ChargeSetting.Print.FinishUp.MultiPointStaple = multiStaple;
                }
                catch
                {
                    // do nothing
                }
                finally
                {
                    // Closes the reader first and then the stream, on success and after a caught
                    // read error alike.
                    if (br != null)
                    {
                        br.Close();
                    }

                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            else
            {
                // Same structure as the file branch but with literal base rates. Copy rates are
                // still scaled by the constructed multipliers, so black simplex 0.03 with a
                // multiplier of 2 gives 0.06. Scan and fax rates are flat.
                for (int n = 0; (n < 4); n++)
                {
                    // These multipliers come only from the AccMap constructor, since no file was
                    // read.
                    decimal multiplier = accMap.Multiplier[n];
                    // Copy
                    DocumentChargeSetting copySettings = new DocumentChargeSetting(n);
                    copySettings.Color.Black.Simplex = 0.03M * multiplier;
                    copySettings.Color.Black.Duplex = 0.05M * multiplier;
                    copySettings.Color.FullColor.Simplex = 0.06M * multiplier;
                    copySettings.Color.FullColor.Duplex = 0.1M * multiplier;
                    copySettings.Color.MonoColor.Simplex = 0.05M * multiplier;
                    copySettings.Color.MonoColor.Duplex = 0.09M * multiplier;
                    copySettings.Color.NoImage.Simplex = 0.02M * multiplier;
                    copySettings.Color.NoImage.Duplex = 0.03M * multiplier;
                    copySettings.Papers.Add(PaperType.Standard);
                    // As in the file branch, Copy and Print share each per-ID copy entry.
                    accMap.ChargeSetting.Copy.Documents.Add(copySettings);
                    accMap.ChargeSetting.Print.Documents.Add(copySettings);

                    GeneralDocumentChargeSetting copySettings2 = new GeneralDocumentChargeSetting(n);
                    copySettings2.Color.Black.Simplex = 0.03M * multiplier;
                    copySettings2.Color.Black.Duplex = 0.05M * multiplier;
                    copySettings2.Color.FullColor.Simplex = 0.06M * multiplier;
                    copySettings2.Color.FullColor.Duplex = 0.1M * multiplier;
                    copySettings2.Color.MonoColor.Simplex = 0.05M * multiplier;
                    copySettings2.Color.MonoColor.Duplex = 0.09M * multiplier;
                    copySettings2.Color.NoImage.Simplex = 0.02M * multiplier;
                    copySettings2.Color.NoImage.Duplex = 0.03M * multiplier;
                    accMap.ChargeSetting.Copy.GeneralDocuments.Add(copySettings2);
                    accMap.ChargeSetting.Print.GeneralDocuments.Add(copySettings2);

                    // Scan
                    ScanDocumentChargeSetting scanSettings = new ScanDocumentChargeSetting();
                    scanSettings.ID = n;
                    // Every scan rate defaults to the same 0.02 for all colour types and send
                    // modes.
                    scanSettings.ColorType.Black.NetworkFax = 0.02M;
                    scanSettings.ColorType.Black.Pull = 0.02M;
                    scanSettings.ColorType.Black.Push = 0.02M;
                    scanSettings.ColorType.FullColor.NetworkFax = 0.02M;
                    scanSettings.ColorType.FullColor.Pull = 0.02M;
                    scanSettings.ColorType.FullColor.Push = 0.02M;
                    scanSettings.ColorType.GrayScale.NetworkFax = 0.02M;
                    scanSettings.ColorType.GrayScale.Pull = 0.02M;
                    scanSettings.ColorType.GrayScale.Push = 0.02M;
                    accMap.ChargeSetting.Scan.Documents.Add(scanSettings);

                    // Fax
                    FaxDocumentChargeSetting faxSettings = new FaxDocumentChargeSetting();
                    faxSettings.ID = n;
                    // Fax defaults rise with resolution: Standard 0.1 through UltraFine 0.25,
                    // equal for all four lines.
                    faxSettings.Standard = 0.1M;
                    faxSettings.Fine = 0.15M;
                    faxSettings.SuperFine = 0.2M;
                    faxSettings.UltraFine = 0.25M;
                    accMap.ChargeSetting.FaxLine1.Documents.Add(faxSettings);
                    accMap.ChargeSetting.FaxLine1.Communication = 0;
                    accMap.ChargeSetting.FaxLine1.Connect = 0;
                    accMap.ChargeSetting.FaxLine2.Documents.Add(faxSettings);
                    accMap.ChargeSetting.FaxLine2.Communication = 0;
                    accMap.ChargeSetting.FaxLine2.Connect = 0;
                    accMap.ChargeSetting.FaxLine3.Documents.Add(faxSettings);
                    accMap.ChargeSetting.FaxLine3.Communication = 0;
                    accMap.ChargeSetting.FaxLine3.Connect = 0;
                    accMap.ChargeSetting.FaxLine4.Documents.Add(faxSettings);
                    accMap.ChargeSetting.FaxLine4.Communication = 0;
                    accMap.ChargeSetting.FaxLine4.Connect = 0;

                }

                // Finish Up
                accMap.ChargeSetting.Copy.FinishUp.BookletFold = 0.15M;
                accMap.ChargeSetting.Copy.FinishUp.OtherFold = 0.1M;
                accMap.ChargeSetting.Copy.FinishUp.Punch = 0.02M;
                accMap.ChargeSetting.Copy.FinishUp.OnePointStaple = 0.06M;
                accMap.ChargeSetting.Copy.FinishUp.MultiPointStaple = 0.08M;
                accMap.ChargeSetting.Print.FinishUp.BookletFold = 0.15M;
                accMap.ChargeSetting.Print.FinishUp.OtherFold = 0.1M;
                accMap.ChargeSetting.Print.FinishUp.Punch = 0.02M;
                accMap.ChargeSetting.Print.FinishUp.OnePointStaple = 0.06M;
                accMap.ChargeSetting.Print.FinishUp.MultiPointStaple = 0.08M;

                // The charge lists now hold at least the four entries added above, enough for the
                // indexes SaveAccountMap reads. A failed save is swallowed, and the defaults are
                // still returned.
                SaveAccountMap(accMap, filename);
            }
            // Returns the loaded map, a partly loaded map after a read failure, or the built-in
            // defaults.
            return accMap;
        }
        #endregion
        #region Users
        /// <summary>
        /// For Writing Users to File
        /// </summary>
        public static bool SaveUsers(Dictionary<int, User> users, string filename)
        {
            // Declared before the try so the finally can release the temp file whether the write
            // succeeds or throws.
            FileStream fs = null;
            BinaryWriter bw = null;
            try
            {
                // Written to a temp file first, put in place only when whole.
                fs = new FileStream(filename + ".tmp", FileMode.Create);
                bw = new BinaryWriter(fs);

                // The count goes first because GetUsers uses it as the number of records to read.
                // The dictionary keys are not written; only user.ID inside each record is.
                bw.Write(users.Count);
                // Records have no length prefix, so GetUsers must read each field in exactly this
                // order and type. One extra or missing write shifts every following user.
                // BinaryWriter throws on a null string, so a null Name, Password, CardID, EmailID,
                // DefaultApplication, panel string or project code stops the save. The catch
                // returns false, and the file keeps the users of the last whole save.
                foreach (KeyValuePair<int, User> kvp in users)
                {
                    User user = kvp.Value;
                    bw.Write(user.ID);
                    bw.Write(user.Name);
                    bw.Write(user.Password);
                    bw.Write(user.CardID);
                    bw.Write(user.EmailID);

                    // CreditRemaining and each loan value are read back with ReadDecimal, so they
                    // must stay decimal. The loan count comes before its key and amount pairs.
                    bw.Write(user.CreditRemaining);
                    bw.Write(user.CreditCurrentlyOnLoan.Count);

                    foreach (KeyValuePair<string, decimal> kvp2 in user.CreditCurrentlyOnLoan)
                    {
                        bw.Write(kvp2.Key);
                        bw.Write(kvp2.Value);
                    }
                    // CreditUsed follows the loan pairs, so a wrong loan count shifts it and
                    // everything after.
                    bw.Write(user.CreditUsed);

                    // Thirteen flags, then ReferenceLevel as a 4-byte integer, then five more
                    // flags; GetUsers reads them in this exact sequence.
                    bw.Write(user.FunctionLimitationSetting.IsCopy);
                    bw.Write(user.FunctionLimitationSetting.IsPrint);
                    bw.Write(user.FunctionLimitationSetting.IsScan);
                    bw.Write(user.FunctionLimitationSetting.IsFax);
                    bw.Write(user.FunctionLimitationSetting.IsCopyPrintColour);
                    bw.Write(user.FunctionLimitationSetting.IsScanFaxColour);
                    bw.Write(user.FunctionLimitationSetting.IsBox);
                    bw.Write(user.FunctionLimitationSetting.IsPrintSend);
                    bw.Write(user.FunctionLimitationSetting.IsScanToUSB);
                    bw.Write(user.FunctionLimitationSetting.IsAddressManual);
                    bw.Write(user.FunctionLimitationSetting.IsMobileReception);
                    bw.Write(user.FunctionLimitationSetting.IsUSBMemoryReading);
                    bw.Write(user.FunctionLimitationSetting.IsWebBrowser);
                    bw.Write(user.FunctionLimitationSetting.ReferenceLevel);
                    bw.Write(user.FunctionLimitationSetting.IsColorPrintCopyDetail);
                    bw.Write(user.FunctionLimitationSetting.IsColorPrintPrintDetail);
                    bw.Write(user.FunctionLimitationSetting.IsColorPrintPrintSendDetail);
                    bw.Write(user.FunctionLimitationSetting.IsColorSendScanDetail);
                    bw.Write(user.FunctionLimitationSetting.IsColorSendFaxDetail);

                    // DefaultApplication is written whether or not HasDefaultApplication is set,
                    // so it must be non-null even when the flag is false.
                    bw.Write(user.HasDefaultApplication);
                    bw.Write(user.DefaultApplication);

                    // Five panel strings, followed by the twelve shortcut slots.
                    bw.Write(user.PanelSetting.DefaultFunction);
                    bw.Write(user.PanelSetting.DefaultTab);
                    bw.Write(user.PanelSetting.Language);
                    bw.Write(user.PanelSetting.ButtonColour);
                    bw.Write(user.PanelSetting.MeasurementUnits);

                    // Each of the twelve slots becomes three strings: type name, first parameter
                    // and second parameter, with "0" for any parameter a type does not use. A
                    // Function shortcut for Copy writes "Function", "Copy", "0"; a CopyProgram
                    // with ProgramNo 5 writes "CopyProgram", "5" and its icon name.
                    for (int n = 0; (n < 12); n++)
                    {
                        // The NoneShortcut is replaced by the user's slot in every case 0 to 11. A
                        // null slot makes shortcut.Type throw, and the save returns false.
                        ShortcutInfo shortcut = new NoneShortcut();
                        switch (n)
                        {
                            case 0:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut1;
                                break;
                            case 1:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut2;
                                break;
                            case 2:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut3;
                                break;
                            case 3:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut4;
                                break;
                            case 4:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut5;
                                break;
                            case 5:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut6;
                                break;
                            case 6:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut7;
                                break;
                            case 7:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut8;
                                break;
                            case 8:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut9;
                                break;
                            case 9:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut10;
                                break;
                            case 10:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut11;
                                break;
                            case 11:
                                shortcut = user.PanelSetting.Shortcuts.Shortcut12;
                                break;
                        }
                        // ToString gives the enum member's name, and GetUsers matches that exact
                        // text. Renaming an enum member changes what is written and what can be
                        // read back.
                        string shortcutType = shortcut.Type.ToString();
                        string shortcutTyparam1 = "0";
                        string shortcutTyparam2 = "0";
                        // Each cast assumes the object's class matches its Type value; a mismatch
                        // throws InvalidCastException and ends the save with false. Types not
                        // listed keep both parameters as "0".
                        switch (shortcut.Type)
                        {
                            case ShortcutType.Function:
                                {
                                    FunctionShortcutType type = ((FunctionShortcut)shortcut).Function;
                                    shortcutTyparam1 = type.ToString();
                                    break;
                                }
                            case ShortcutType.CopyFunction:
                                {
                                    CopyFunctionShortcutType type = ((CopyFunctionShortcut)shortcut).CopyFunction;
                                    shortcutTyparam1 = type.ToString();
                                    break;
                                }
                            case ShortcutType.ScanFaxFunction:
                                {
                                    ScanFaxFunctionShortcutType type = ((ScanFaxFunctionShortcut)shortcut).ScanFaxFunction;
                                    shortcutTyparam1 = type.ToString();
                                    break;
                                }
                            case ShortcutType.CopyProgram:
                                {
                                    // The program number goes out as decimal text and is read back
                                    // with int.Parse.
                                    int typ = ((CopyProgramShortcut)shortcut).ProgramNo;
                                    shortcutTyparam1 = typ.ToString();
                                    shortcutTyparam2 = ((CopyProgramShortcut)shortcut).ShortcutIcon.ToString();
                                    break;
                                }
                            case ShortcutType.ScanFaxProgram:
                                {
                                    int typ = ((ScanFaxProgramShortcut)shortcut).ProgramNo;
                                    shortcutTyparam1 = typ.ToString();
                                    shortcutTyparam2 = ((ScanFaxProgramShortcut)shortcut).ShortcutIcon.ToString();
                                    break;
                                }
                            case ShortcutType.ExternalAppsButton:
                                {
                                    // This type stores its icon in the first parameter, not the
                                    // second as the program types do.
                                    shortcutTyparam1 = ((ExternalAppsButtonShortcut)shortcut).ShortcutIcon.ToString();
                                    break;
                                }
                            case ShortcutType.OpenAPIApplication:
                                {
                                    // The registration name is written as stored, so a null name
                                    // makes the later Write throw.
                                    shortcutTyparam1 = ((OpenAPIApplicationShortcut)shortcut).ApplicationRegistrationName;
                                    break;
                                }
                            case ShortcutType.SystemBox:
                                {
                                    shortcutTyparam1 = ((SystemBoxShortcut)shortcut).SystemBox.ToString();
                                    break;
                                }
                            case ShortcutType.UserConfiguration:
                                {
                                    shortcutTyparam1 = ((UserConfigurationShortcut)shortcut).UserConfigurationShortcutType.ToString();
                                    break;
                                }
                        }
                        bw.Write(shortcutType);
                        bw.Write(shortcutTyparam1);
                        bw.Write(shortcutTyparam2);
                    }

                    // GetUsers reads back exactly this many codes.
                    bw.Write(user.ProjectCodes.Count);
                    foreach (string s in user.ProjectCodes)
                    {
                        bw.Write(s);
                    }

                    // Writing Length needs UserDataInformation to be non-null. Null entries are
                    // written as empty strings so the record stays aligned, and they read back as
                    // empty strings rather than null.
                    bw.Write(user.UserDataInformation.Length);
                    foreach (string s in user.UserDataInformation)
                    {
                        if (s != null)
                        {
                            bw.Write(s);
                        }
                        else
                        {
                            bw.Write(string.Empty);
                        }
                    }
                }
                // Closing flushes the writer's buffer and releases the .tmp handle, so the copy
                // sees the whole content and the file is not locked.
                bw.Close();
                // The target is overwritten only now, after the temp file is complete. If Copy or
                // Delete throws, the method returns false and the .tmp file stays on disk.
                File.Copy(filename + ".tmp", filename, true);
                File.Delete(filename + ".tmp");
                return true;
            }
            catch
            {
                // Any failure, such as a null string, a bad cast or a file error, is reported as
                // false rather than thrown.
                return false;
            }
            finally
            {
                // After a successful save these Close calls repeat the one above, which a second
                // Close allows; after a failure they release the temp file.
                if (bw != null)
                {
                    bw.Close();
                }

                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// For Reading Users from File
        /// </summary>
        public static Dictionary<int, User> GetUsers(string filename)
        {
            // Empty when the file is missing. After a read failure it holds the users completely
            // read before it.
            Dictionary<int, User> users = new Dictionary<int, User>();

            FileStream fs = null;
            BinaryReader br = null;

            try
            {
                if (File.Exists(filename))
                {
                    fs = new FileStream(filename, FileMode.Open);
                    br = new BinaryReader(fs);

                    // The loop runs i from 1 to the stored count, so a count of 3 gives n = 4 and
                    // keys 1, 2, 3. Keys are record positions, not user.ID. A count of 0 or less
                    // reads no users.
                    int n = br.ReadInt32() + 1;
                    for (int i = 1; (i < n); i++)
                    {
                        // The User constructor must supply non-null CreditCurrentlyOnLoan,
                        // FunctionLimitationSetting, PanelSetting, Shortcuts, ProjectCodes and
                        // UserDataInformation, because the reads below fill them in place.
                        User user = new User();
                        user.ID = br.ReadInt32();
                        user.Name = br.ReadString();
                        user.Password = br.ReadString();
                        user.CardID = br.ReadString();
                        user.EmailID = br.ReadString();
                        user.CreditRemaining = br.ReadDecimal();

                        int cocl = br.ReadInt32();
                        for (int j = 0; (j < cocl); j++)
                        {
                            string key = br.ReadString();
                            decimal value = br.ReadDecimal();
                            // Dictionary.Add throws on a duplicate key; the catch then drops this
                            // user and every later one.
                            user.CreditCurrentlyOnLoan.Add(key, value);
                        }
                        user.CreditUsed = br.ReadDecimal();

                        user.FunctionLimitationSetting.IsCopy = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsPrint = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsScan = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsFax = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsCopyPrintColour = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsScanFaxColour = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsBox = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsPrintSend = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsScanToUSB = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsAddressManual = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsMobileReception = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsUSBMemoryReading = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsWebBrowser = br.ReadBoolean();
                        // ReadInt32 here matches the integer SaveUsers writes between the
                        // thirteenth and fourteenth flag.
                        user.FunctionLimitationSetting.ReferenceLevel = br.ReadInt32();
                        user.FunctionLimitationSetting.IsColorPrintCopyDetail = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsColorPrintPrintDetail = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsColorPrintPrintSendDetail = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsColorSendScanDetail = br.ReadBoolean();
                        user.FunctionLimitationSetting.IsColorSendFaxDetail = br.ReadBoolean();
                        user.HasDefaultApplication = br.ReadBoolean();
                        // DefaultApplication is always present in the record, so it is read
                        // whether or not the flag is set.
                        user.DefaultApplication = br.ReadString();

                        user.PanelSetting.DefaultFunction = br.ReadString();
                        user.PanelSetting.DefaultTab = br.ReadString();
                        user.PanelSetting.Language = br.ReadString();
                        user.PanelSetting.ButtonColour = br.ReadString();
                        user.PanelSetting.MeasurementUnits = br.ReadString();
                        // Reads the twelve three-string slots in the order SaveUsers wrote them.
                        for (int k = 0; (k < 12); k++)
                        {
                            string shortcutType = br.ReadString();
                            string shortcutTyparam1 = br.ReadString();
                            string shortcutTyparam2 = br.ReadString();
                            // Stays NoneShortcut for any type or parameter text not matched below,
                            // so an unknown name clears the slot instead of failing the read.
                            ShortcutInfo shortcut = new NoneShortcut();

                            // Matching is exact and case-sensitive against the enum names
                            // SaveUsers produced with ToString.
                            switch (shortcutType)
                            {
                                case "Function":
                                    switch (shortcutTyparam1)
                                    {
                                        case "Copy":
                                            shortcut = new FunctionShortcut(FunctionShortcutType.Copy);
                                            break;
                                        case "Box":
                                            shortcut = new FunctionShortcut(FunctionShortcutType.Box);
                                            break;
                                        case "ImagePanel":
                                            shortcut = new FunctionShortcut(FunctionShortcutType.ImagePanel);
                                            break;
                                        case "ScanFax":
                                            shortcut = new FunctionShortcut(FunctionShortcutType.ScanFax);
                                            break;
                                        case "WebBrowser":
                                            shortcut = new FunctionShortcut(FunctionShortcutType.WebBrowser);
                                            break;
                                    }
                                    break;
                                case "CopyFunction":
                                    switch (shortcutTyparam1)
                                    {
                                        case "Color":
                                            shortcut = new CopyFunctionShortcut(CopyFunctionShortcutType.Color);
                                            break;
                                        // The text must equal the enum member's name as spelled
                                        // there, or the slot falls back to NoneShortcut.
                                        case "DepulexAndCombine":
                                            shortcut = new CopyFunctionShortcut(CopyFunctionShortcutType.DepulexAndCombine);
                                            break;
                                        case "Finishing":
                                            shortcut = new CopyFunctionShortcut(CopyFunctionShortcutType.Finishing);
                                            break;
                                        case "Paper":
                                            shortcut = new CopyFunctionShortcut(CopyFunctionShortcutType.Paper);
                                            break;
                                        case "Zoom":
                                            shortcut = new CopyFunctionShortcut(CopyFunctionShortcutType.Zoom);
                                            break;
                                    }
                                    break;
                                case "ScanFaxFunction":
                                    switch (shortcutTyparam1)
                                    {
                                        case "CommunicationSetting":
                                            shortcut = new ScanFaxFunctionShortcut(ScanFaxFunctionShortcutType.CommunicationSetting);
                                            break;
                                        case "OriginalSetting":
                                            shortcut = new ScanFaxFunctionShortcut(ScanFaxFunctionShortcutType.OriginalSetting);
                                            break;
                                        case "ScanSetting":
                                            shortcut = new ScanFaxFunctionShortcut(ScanFaxFunctionShortcutType.ScanSetting);
                                            break;
                                    }
                                    break;
                                case "CopyProgram":
                                    // int.Parse and StringToEnum throw on text they cannot
                                    // convert. The catch then returns only the users read before
                                    // this one.
                                    shortcut = new CopyProgramShortcut(int.Parse(shortcutTyparam1), StringToEnum<ShortcutIconType>(shortcutTyparam2));
                                    break;
                                case "ScanFaxProgram":
                                    shortcut = new ScanFaxProgramShortcut(int.Parse(shortcutTyparam1), StringToEnum<ShortcutIconType>(shortcutTyparam2));
                                    break;
                                case "OpenAPIApplication":
                                    shortcut = new OpenAPIApplicationShortcut(shortcutTyparam1);
                                    break;
                                case "ExternalAppsButton":
                                    shortcut = new ExternalAppsButtonShortcut(StringToEnum<ShortcutIconType>(shortcutTyparam1));
                                    break;
                                case "SystemBox":
                                    switch (shortcutTyparam1)
                                    {
                                        case "SecurityDocument":
                                            shortcut = new SystemBoxShortcut(SystemBoxShortcutType.SecurityDocument);
                                            break;
                                        case "ForcibleMemoryReceive":
                                            shortcut = new SystemBoxShortcut(SystemBoxShortcutType.ForcibleMemoryReceive);
                                            break;
                                        case "AuthenticationPrint":
                                            shortcut = new SystemBoxShortcut(SystemBoxShortcutType.AuthenticationPrint);
                                            break;
                                    }
                                    break;
                                case "UserConfiguration":
                                    // Only QRCodeDisplay is recognized for this type; any other
                                    // value leaves NoneShortcut.
                                    if (shortcutTyparam1 == "QRCodeDisplay")
                                    {
                                        shortcut = new UserConfigurationShortcut(UserConfigurationShortCutType.QRCodeDisplay);
                                    }

                                    break;
                            }
                            // Puts the rebuilt shortcut into the slot whose position matches the
                            // write order in SaveUsers.
                            switch (k)
                            {
                                case 0:
                                    user.PanelSetting.Shortcuts.Shortcut1 = shortcut;
                                    break;
                                case 1:
                                    user.PanelSetting.Shortcuts.Shortcut2 = shortcut;
                                    break;
                                case 2:
                                    user.PanelSetting.Shortcuts.Shortcut3 = shortcut;
                                    break;
                                case 3:
                                    user.PanelSetting.Shortcuts.Shortcut4 = shortcut;
                                    break;
                                case 4:
                                    user.PanelSetting.Shortcuts.Shortcut5 = shortcut;
                                    break;
                                case 5:
                                    user.PanelSetting.Shortcuts.Shortcut6 = shortcut;
                                    break;
                                case 6:
                                    user.PanelSetting.Shortcuts.Shortcut7 = shortcut;
                                    break;
                                case 7:
                                    user.PanelSetting.Shortcuts.Shortcut8 = shortcut;
                                    break;
                                case 8:
                                    user.PanelSetting.Shortcuts.Shortcut9 = shortcut;
                                    break;
                                case 9:
                                    user.PanelSetting.Shortcuts.Shortcut10 = shortcut;
                                    break;
                                case 10:
                                    user.PanelSetting.Shortcuts.Shortcut11 = shortcut;
                                    break;
                                case 11:
                                    user.PanelSetting.Shortcuts.Shortcut12 = shortcut;
                                    break;
                            }
                        }

                        // Project codes are appended to the list the User constructor made.
                        int bl = br.ReadInt32();
                        for (int o = 0; (o < bl); o++)
                        {
                            user.ProjectCodes.Add(br.ReadString());
                        }

                        // Entries go into the constructor's array by index. A stored count larger
                        // than that array throws IndexOutOfRangeException and ends the read; slots
                        // beyond the count keep their constructor values.
                        int p = br.ReadInt32();
                        for (int q = 0; (q < p); q++)
                        {
                            user.UserDataInformation[q] = br.ReadString();
                        }

                        // Keyed by position i. Users added before a later failure remain in the
                        // returned dictionary.
                        users.Add(i, user);
                    }
                }
            }
            catch
            {
                // do nothing
            }
            finally
            {
                // Releases the file on every path, so SaveUsers can replace it afterwards.
                if (br != null)
                {
                    br.Close();
                }

                if (fs != null)
                {
                    fs.Close();
                }
            }
            // Returns the empty, partly read or fully read dictionary; the caller cannot tell
            // which.
            return users;
        }

        /// <summary>
        /// Enum.Parse matches member names case-sensitively and also accepts numeric text. It
        /// throws ArgumentException for any other string, which GetUsers' catch turns into an early
        /// end of reading.
        /// </summary>
        private static T StringToEnum<T>(string enumName)
        {
            return (T)Enum.Parse(typeof(T), enumName);
        }
        #endregion
    }
}
