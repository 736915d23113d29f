/*
 * Holds a fixed panel of 23 shortcut slots and converts it to and from a ShortCutList element.
 * Each slot holds a ShortcutInfo subclass, and NoneShortcut fills every slot after construction
 * and again at the start of Parse, so a slot the source does not supply never keeps an older
 * value. ToShortCutList walks slots 1 to 23 in order and appends each non-null slot's ShortCut.
 * Parse maps array index 0 to slot 1 and so on up to index 22, using ToShortcutInfo to pick the
 * subclass from each element's ShortCutType. Output skips null slots but input takes positions
 * from array indexes, so a round trip moves later shortcuts up past a null slot.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// ショートカットパネルクラス
    /// </summary>
    public class ShortcutPanel
    {
        #region メンバー変数

        /// <summary>
        /// ショートカット1
        /// </summary>
        private ShortcutInfo m_Shortcut1;

        /// <summary>
        /// ショートカット2
        /// </summary>
        private ShortcutInfo m_Shortcut2;

        /// <summary>
        /// ショートカット3
        /// </summary>
        private ShortcutInfo m_Shortcut3;

        /// <summary>
        /// ショートカット4
        /// </summary>
        private ShortcutInfo m_Shortcut4;

        /// <summary>
        /// ショートカット5
        /// </summary>
        private ShortcutInfo m_Shortcut5;

        /// <summary>
        /// ショートカット6
        /// </summary>
        private ShortcutInfo m_Shortcut6;

        /// <summary>
        /// ショートカット7
        /// </summary>
        private ShortcutInfo m_Shortcut7;

        /// <summary>
        /// ショートカット8
        /// </summary>
        private ShortcutInfo m_Shortcut8;

        /// <summary>
        /// ショートカット9
        /// </summary>
        private ShortcutInfo m_Shortcut9;

        /// <summary>
        /// ショートカット10
        /// </summary>
        private ShortcutInfo m_Shortcut10;

        /// <summary>
        /// ショートカット11
        /// </summary>
        private ShortcutInfo m_Shortcut11;

        /// <summary>
        /// ショートカット12
        /// </summary>
        private ShortcutInfo m_Shortcut12;

        /// <summary>
        /// ショートカット13
        /// </summary>
        private ShortcutInfo m_Shortcut13;

        /// <summary>
        /// ショートカット14
        /// </summary>
        private ShortcutInfo m_Shortcut14;

        /// <summary>
        /// ショートカット15
        /// </summary>
        private ShortcutInfo m_Shortcut15;

        /// <summary>
        /// ショートカット16
        /// </summary>
        private ShortcutInfo m_Shortcut16;

        /// <summary>
        /// ショートカット17
        /// </summary>
        private ShortcutInfo m_Shortcut17;

        /// <summary>
        /// ショートカット18
        /// </summary>
        private ShortcutInfo m_Shortcut18;

        /// <summary>
        /// ショートカット19
        /// </summary>
        private ShortcutInfo m_Shortcut19;

        /// <summary>
        /// ショートカット20
        /// </summary>
        private ShortcutInfo m_Shortcut20;

        /// <summary>
        /// ショートカット21
        /// </summary>
        private ShortcutInfo m_Shortcut21;

        /// <summary>
        /// ショートカット22
        /// </summary>
        private ShortcutInfo m_Shortcut22;

        /// <summary>
        /// ショートカット23
        /// </summary>
        private ShortcutInfo m_Shortcut23;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ShortcutPanel()
        {
            // Every slot starts as a NoneShortcut rather than null, so ToShortCutList calls
            // ToShortCut on all 23 slots of a fresh panel.
            m_Shortcut1 = new NoneShortcut();
            m_Shortcut2 = new NoneShortcut();
            m_Shortcut3 = new NoneShortcut();
            m_Shortcut4 = new NoneShortcut();
            m_Shortcut5 = new NoneShortcut();
            m_Shortcut6 = new NoneShortcut();
            m_Shortcut7 = new NoneShortcut();
            m_Shortcut8 = new NoneShortcut();
            m_Shortcut9 = new NoneShortcut();
            m_Shortcut10 = new NoneShortcut();
            m_Shortcut11 = new NoneShortcut();
            m_Shortcut12 = new NoneShortcut();
            m_Shortcut13 = new NoneShortcut();
            m_Shortcut14 = new NoneShortcut();
            m_Shortcut15 = new NoneShortcut();
            m_Shortcut16 = new NoneShortcut();
            m_Shortcut17 = new NoneShortcut();
            m_Shortcut18 = new NoneShortcut();
            m_Shortcut19 = new NoneShortcut();
            m_Shortcut20 = new NoneShortcut();
            m_Shortcut21 = new NoneShortcut();
            m_Shortcut22 = new NoneShortcut();
            // Slot 23 is the last; neither conversion handles any position beyond it.
            m_Shortcut23 = new NoneShortcut();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ShortcutInfo型に変換する。
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換後</returns>
        private ShortcutInfo ToShortcutInfo(ShortCut source)
        {
            // Parse, the only caller, already skips null array entries, so this check guards the
            // method on its own terms.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Every branch below assigns temp, so the method never returns null.
            ShortcutInfo temp = null;

            // ShortCutType must be numeric text here: int.Parse throws on null or non-numeric
            // input, whereas ShortcutInfo.Parse would turn such text into Undefined. The number is
            // compared with each ShortcutType member cast to int.
            switch (int.Parse(source.ShortCutType))
            {
                // Each matching case creates the subclass for that type and then calls its Parse,
                // so the common ShortCutType and the type's own child element are read from the
                // same source.
                case (int)ShortcutType.Function:
                    temp = new FunctionShortcut();
                    // Parse receives the whole ShortCut element, not only a child, so the base
                    // type is read again from the same ShortCutType that chose this case.
                    temp.Parse(source);                    
                    break;
                // A CopyFunctionShortcut starts with Color, and its Parse replaces that with the
                // CopyFunction child's Type when one is present.
                case (int)ShortcutType.CopyFunction:
                    temp = new CopyFunctionShortcut();
                    temp.Parse(source);                    
                    break;
                case (int)ShortcutType.ScanFax:
                    temp = new ScanFaxFunctionShortcut();
                    temp.Parse(source);
                    break;
                case (int)ShortcutType.CopyProgram:
                    temp = new CopyProgramShortcut();
                    temp.Parse(source);
                    break;
                case (int)ShortcutType.ScanFaxProgram:
                    temp = new ScanFaxProgramShortcut();
                    temp.Parse(source);
                    break;
                case (int)ShortcutType.OpenAPIApplication:
                    temp = new OpenAPIApplicationShortcut();
                    temp.Parse(source);                    
                    break;
                case (int)ShortcutType.ExternalAppsButton:
                    temp = new ExternalAppsButtonShortcut();
                    temp.Parse(source);                    
                    break;
                case (int)ShortcutType.SystemBox:
                    temp = new SystemBoxShortcut();
                    temp.Parse(source);                    
                    break;
                case (int)ShortcutType.UserConfiguration:
                    temp = new UserConfigurationShortcut();
                    temp.Parse(source);       
                    break;
                case (int)ShortcutType.WidgetFunction:
                    temp = new WidgetFunctionShortcut();
                    temp.Parse(source);                    
                    break;
                case (int)ShortcutType.EcoFunction:
                    temp = new EcoFunctionShortcut();
                    temp.Parse(source);
                    break;
                // An AddressSettingShortcut starts with the AddressSetting sub-type and takes the
                // AddressSetting child's Type when one is present.
                case (int)ShortcutType.AddressSetting:
                    temp = new AddressSettingShortcut();
                    temp.Parse(source);
                    break;
                // This type is also turned into its own object and parsed, rather than falling to
                // the default branch.
                case (int)ShortcutType.NonSupportFunction:
                    temp = new NonSupportFunction();
                    temp.Parse(source);
                    break;
                // Any number not listed above, including Undefined's value, yields a NoneShortcut
                // whose Parse is never called, so nothing from that element is read into the slot.
                default:
                    temp = new NoneShortcut();
                    break;
            }           
            
            return temp;
        }

        /// <summary>
        /// ShortCutList要素に変換する
        /// </summary>
        /// <returns>ShortCutList要素</returns>
        public ShortCutList ToShortCutList()
        {
            // A new list is built on each call, so the result does not share state with earlier
            // calls.
            ShortCutList _shortCutList = new ShortCutList();

            // The loop visits slots strictly from 1 to 23, so list order always follows slot
            // order.
            for (int i = 1; i <= 23; i++)
            {
                // i.ToString() turns the counter into the case label, so labels "1" to "23" stand
                // for slots 1 to 23.
                switch (i.ToString())
                {
                    case "1":
                        // A null slot can only come from a property setter and is skipped, which
                        // moves later slots up. For example, with slot 2 null, slot 3's element
                        // becomes the second list entry, and Parse would read it back into slot 2.
                        if (m_Shortcut1 != null)
                        {
                            // ToShortCut is virtual, so the slot's runtime subclass decides which
                            // child element is added next to ShortCutType.
                            _shortCutList.Add(m_Shortcut1.ToShortCut());
                        }
                        break;

                    case "2":
                        if (m_Shortcut2 != null)
                        {
                            _shortCutList.Add(m_Shortcut2.ToShortCut());
                        }
                        break;

                    case "3":
                        if (m_Shortcut3 != null)
                        {
                            _shortCutList.Add(m_Shortcut3.ToShortCut());
                        }
                        break;

                    case "4":
                        if (m_Shortcut4 != null)
                        {
                            _shortCutList.Add(m_Shortcut4.ToShortCut());
                        }
                        break;

                    case "5":
                        if (m_Shortcut5 != null)
                        {
                            _shortCutList.Add(m_Shortcut5.ToShortCut());
                        }
                        break;

                    case "6":
                        if (m_Shortcut6 != null)
                        {
                            _shortCutList.Add(m_Shortcut6.ToShortCut());
                        }
                        break;

                    case "7":
                        if (m_Shortcut7 != null)
                        {
                            _shortCutList.Add(m_Shortcut7.ToShortCut());
                        }
                        break;

                    case "8":
                        if (m_Shortcut8 != null)
                        {
                            _shortCutList.Add(m_Shortcut8.ToShortCut());
                        }
                        break;

                    case "9":
                        if (m_Shortcut9 != null)
                        {
                            _shortCutList.Add(m_Shortcut9.ToShortCut());
                        }
                        break;

                    case "10":
                        if (m_Shortcut10 != null)
                        {
                            _shortCutList.Add(m_Shortcut10.ToShortCut());
                        }
                        break;

                    case "11":
                        if (m_Shortcut11 != null)
                        {
                            _shortCutList.Add(m_Shortcut11.ToShortCut());
                        }
                        break;

                    case "12":
                        if (m_Shortcut12 != null)
                        {
                            _shortCutList.Add(m_Shortcut12.ToShortCut());
                        }
                        break;

                    case "13":
                        if (m_Shortcut13 != null)
                        {
                            _shortCutList.Add(m_Shortcut13.ToShortCut());
                        }
                        break;

                    case "14":
                        if (m_Shortcut14 != null)
                        {
                            _shortCutList.Add(m_Shortcut14.ToShortCut());
                        }
                        break;

                    case "15":
                        if (m_Shortcut15 != null)
                        {
                            _shortCutList.Add(m_Shortcut15.ToShortCut());
                        }
                        break;

                    case "16":
                        if (m_Shortcut16 != null)
                        {
                            _shortCutList.Add(m_Shortcut16.ToShortCut());
                        }
                        break;

                    case "17":
                        if (m_Shortcut17 != null)
                        {
                            _shortCutList.Add(m_Shortcut17.ToShortCut());
                        }
                        break;

                    case "18":
                        if (m_Shortcut18 != null)
                        {
                            _shortCutList.Add(m_Shortcut18.ToShortCut());
                        }
                        break;

                    case "19":
                        if (m_Shortcut19 != null)
                        {
                            _shortCutList.Add(m_Shortcut19.ToShortCut());
                        }
                        break;

                    case "20":
                        if (m_Shortcut20 != null)
                        {
                            _shortCutList.Add(m_Shortcut20.ToShortCut());
                        }
                        break;

                    case "21":
                        if (m_Shortcut21 != null)
                        {
                            _shortCutList.Add(m_Shortcut21.ToShortCut());
                        }
                        break;

                    case "22":
                        if (m_Shortcut22 != null)
                        {
                            _shortCutList.Add(m_Shortcut22.ToShortCut());
                        }
                        break;

                    case "23":
                        if (m_Shortcut23 != null)
                        {
                            // Slot 23 closes the list; the switch has no label beyond "23".
                            _shortCutList.Add(m_Shortcut23.ToShortCut());
                        }
                        break;
                }
            }
            // A list whose ArraySize reads "0" is returned as null instead of an empty list, so
            // MyPanelInfo.ToMyPanelInfo can receive null from this call.
            if (_shortCutList.ArraySize == "0")
            {
                return null;
            }
            return _shortCutList;
        }

        /// <summary>
        /// ShortCutList要素から値を読み込む
        /// </summary>
        /// <param name="source">読み込む元となるShortCutList要素</param>
        public void Parse(ShortCutList source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // A null ShortCut array is rejected even when ArraySize is null, so callers must
            // always supply an array, possibly an empty one.
            if (source.ShortCut == null)
            {
                throw new ArgumentNullException("source.ShortCut");
            }

            // All slots are reset before reading, so slots past the source's length, and slots
            // whose source entry is null, become NoneShortcut instead of keeping earlier
            // shortcuts. The reset also runs when ArraySize is null, which therefore clears the
            // whole panel.
            m_Shortcut1 = new NoneShortcut();
            m_Shortcut2 = new NoneShortcut();
            m_Shortcut3 = new NoneShortcut();
            m_Shortcut4 = new NoneShortcut();
            m_Shortcut5 = new NoneShortcut();
            m_Shortcut6 = new NoneShortcut();
            m_Shortcut7 = new NoneShortcut();
            m_Shortcut8 = new NoneShortcut();
            m_Shortcut9 = new NoneShortcut();
            m_Shortcut10 = new NoneShortcut();
            m_Shortcut11 = new NoneShortcut();
            m_Shortcut12 = new NoneShortcut();
            m_Shortcut13 = new NoneShortcut();
            m_Shortcut14 = new NoneShortcut();
            m_Shortcut15 = new NoneShortcut();
            m_Shortcut16 = new NoneShortcut();
            m_Shortcut17 = new NoneShortcut();
            m_Shortcut18 = new NoneShortcut();
            m_Shortcut19 = new NoneShortcut();
            m_Shortcut20 = new NoneShortcut();
            m_Shortcut21 = new NoneShortcut();
            m_Shortcut22 = new NoneShortcut();
            m_Shortcut23 = new NoneShortcut();
            
            // ArraySize only acts as a presence flag; its text is never compared with the array,
            // and the loop bound comes from ShortCut.Length.
            if (source.ArraySize != null)
            {
                // An empty array leaves all 23 slots as the NoneShortcut objects set just above.
                if (source.ShortCut.Length > 0)
                {
                    // Indexes 23 and above match no case, so extra entries are ignored; for
                    // example, a 30-entry array fills slots 1 to 23 and drops indexes 23 to 29.
                    for (int i = 0; i < source.ShortCut.Length; i++)
                    {
                        // i.ToString() gives the case label, so label "0" means array index 0.
                        switch (i.ToString())
                        {
                            // Every case maps array index n to slot n+1; this first one fills slot
                            // 1.
                            case "0":
                                // A null entry leaves its slot as NoneShortcut, while the
                                // following indexes still go to their own slots. Positions are
                                // kept here, unlike the skipping in ToShortCutList.
                                if (source.ShortCut[0] != null)
                                {
                                    // ToShortcutInfo throws on a non-numeric ShortCutType. In that
                                    // case, slots filled from earlier indexes keep their new
                                    // values and all later slots stay NoneShortcut.
                                    m_Shortcut1 = ToShortcutInfo(source.ShortCut[0]);
                                }
                                break;

                            case "1":
                                if (source.ShortCut[1] != null)
                                {
                                    m_Shortcut2 = ToShortcutInfo(source.ShortCut[1]);
                                }
                                break;

                            case "2":
                                if (source.ShortCut[2] != null)
                                {
                                    m_Shortcut3 = ToShortcutInfo(source.ShortCut[2]);
                                }
                                break;

                            case "3":
                                if (source.ShortCut[3] != null)
                                {
                                    m_Shortcut4 = ToShortcutInfo(source.ShortCut[3]);
                                }
                                break;

                            case "4":
                                if (source.ShortCut[4] != null)
                                {
                                    m_Shortcut5 = ToShortcutInfo(source.ShortCut[4]);
                                }
                                break;

                            case "5":
                                if (source.ShortCut[5] != null)
                                {
                                    m_Shortcut6 = ToShortcutInfo(source.ShortCut[5]);
                                }
                                break;

                            case "6":
                                if (source.ShortCut[6] != null)
                                {
                                    m_Shortcut7 = ToShortcutInfo(source.ShortCut[6]);
                                }
                                break;

                            case "7":
                                if (source.ShortCut[7] != null)
                                {
                                    m_Shortcut8 = ToShortcutInfo(source.ShortCut[7]);
                                }
                                break;

                            case "8":
                                if (source.ShortCut[8] != null)
                                {
                                    m_Shortcut9 = ToShortcutInfo(source.ShortCut[8]);
                                }
                                break;

                            case "9":
                                if (source.ShortCut[9] != null)
                                {
                                    m_Shortcut10 = ToShortcutInfo(source.ShortCut[9]);
                                }
                                break;

                            case "10":
                                if (source.ShortCut[10] != null)
                                {
                                    m_Shortcut11 = ToShortcutInfo(source.ShortCut[10]);
                                }
                                break;

                            case "11":
                                if (source.ShortCut[11] != null)
                                {
                                    m_Shortcut12 = ToShortcutInfo(source.ShortCut[11]);
                                }
                                break;

                            case "12":
                                if (source.ShortCut[12] != null)
                                {
                                    m_Shortcut13 = ToShortcutInfo(source.ShortCut[12]);
                                }
                                break;

                            case "13":
                                if (source.ShortCut[13] != null)
                                {
                                    m_Shortcut14 = ToShortcutInfo(source.ShortCut[13]);
                                }
                                break;

                            case "14":
                                if (source.ShortCut[14] != null)
                                {
                                    m_Shortcut15 = ToShortcutInfo(source.ShortCut[14]);
                                }
                                break;

                            case "15":
                                if (source.ShortCut[15] != null)
                                {
                                    m_Shortcut16 = ToShortcutInfo(source.ShortCut[15]);
                                }
                                break;

                            case "16":
                                if (source.ShortCut[16] != null)
                                {
                                    m_Shortcut17 = ToShortcutInfo(source.ShortCut[16]);
                                }
                                break;

                            case "17":
                                if (source.ShortCut[17] != null)
                                {
                                    m_Shortcut18 = ToShortcutInfo(source.ShortCut[17]);
                                }
                                break;

                            case "18":
                                if (source.ShortCut[18] != null)
                                {
                                    m_Shortcut19 = ToShortcutInfo(source.ShortCut[18]);
                                }
                                break;

                            case "19":
                                if (source.ShortCut[19] != null)
                                {
                                    m_Shortcut20 = ToShortcutInfo(source.ShortCut[19]);
                                }
                                break;

                            case "20":
                                if (source.ShortCut[20] != null)
                                {
                                    m_Shortcut21 = ToShortcutInfo(source.ShortCut[20]);
                                }
                                break;

                            case "21":
                                if (source.ShortCut[21] != null)
                                {
                                    m_Shortcut22 = ToShortcutInfo(source.ShortCut[21]);
                                }
                                break;

                            case "22":
                                if (source.ShortCut[22] != null)
                                {
                                    // Index 22 is the last one read and fills slot 23.
                                    m_Shortcut23 = ToShortcutInfo(source.ShortCut[22]);
                                }
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// ショートカット1
        /// </summary>
        public ShortcutInfo Shortcut1
        {
            // The getter returns the stored object itself, so changes made through it change the
            // panel directly.
            get { return m_Shortcut1; }
            // Any ShortcutInfo subclass or null is accepted without checks; a null here makes
            // ToShortCutList skip slot 1 and move every later entry up by one.
            set { m_Shortcut1 = value; }
        }

        /// <summary>
        /// ショートカット2
        /// </summary>
        public ShortcutInfo Shortcut2
        {
            get { return m_Shortcut2; }
            set { m_Shortcut2 = value; }
        }

        /// <summary>
        /// ショートカット3
        /// </summary>
        public ShortcutInfo Shortcut3
        {
            get { return m_Shortcut3; }
            set { m_Shortcut3 = value; }
        }

        /// <summary>
        /// ショートカット4
        /// </summary>
        public ShortcutInfo Shortcut4
        {
            get { return m_Shortcut4; }
            set { m_Shortcut4 = value; }
        }

        /// <summary>
        /// ショートカット5
        /// </summary>
        public ShortcutInfo Shortcut5
        {
            get { return m_Shortcut5; }
            set { m_Shortcut5 = value; }
        }

        /// <summary>
        /// ショートカット6
        /// </summary>
        public ShortcutInfo Shortcut6
        {
            get { return m_Shortcut6; }
            set { m_Shortcut6 = value; }
        }

        /// <summary>
        /// ショートカット7
        /// </summary>
        public ShortcutInfo Shortcut7
        {
            get { return m_Shortcut7; }
            set { m_Shortcut7 = value; }
        }

        /// <summary>
        /// ショートカット8
        /// </summary>
        public ShortcutInfo Shortcut8
        {
            get { return m_Shortcut8; }
            set { m_Shortcut8 = value; }
        }

        /// <summary>
        /// ショートカット9
        /// </summary>
        public ShortcutInfo Shortcut9
        {
            get { return m_Shortcut9; }
            set { m_Shortcut9 = value; }
        }

        /// <summary>
        /// ショートカット10
        /// </summary>
        public ShortcutInfo Shortcut10
        {
            get { return m_Shortcut10; }
            set { m_Shortcut10 = value; }
        }

        /// <summary>
        /// ショートカット11
        /// </summary>
        public ShortcutInfo Shortcut11
        {
            get { return m_Shortcut11; }
            set { m_Shortcut11 = value; }
        }

        /// <summary>
        /// ショートカット12
        /// </summary>
        public ShortcutInfo Shortcut12
        {
            get { return m_Shortcut12; }
            set { m_Shortcut12 = value; }
        }

        /// <summary>
        /// ショートカット13
        /// </summary>
        public ShortcutInfo Shortcut13
        {
            get { return m_Shortcut13; }
            set { m_Shortcut13 = value; }
        }

        /// <summary>
        /// ショートカット14
        /// </summary>
        public ShortcutInfo Shortcut14
        {
            get { return m_Shortcut14; }
            set { m_Shortcut14 = value; }
        }

        /// <summary>
        /// ショートカット15
        /// </summary>
        public ShortcutInfo Shortcut15
        {
            get { return m_Shortcut15; }
            set { m_Shortcut15 = value; }
        }

        /// <summary>
        /// ショートカット16
        /// </summary>
        public ShortcutInfo Shortcut16
        {
            get { return m_Shortcut16; }
            set { m_Shortcut16 = value; }
        }

        /// <summary>
        /// ショートカット17
        /// </summary>
        public ShortcutInfo Shortcut17
        {
            get { return m_Shortcut17; }
            set { m_Shortcut17 = value; }
        }

        /// <summary>
        /// ショートカット18
        /// </summary>
        public ShortcutInfo Shortcut18
        {
            get { return m_Shortcut18; }
            set { m_Shortcut18 = value; }
        }

        /// <summary>
        /// ショートカット19
        /// </summary>
        public ShortcutInfo Shortcut19
        {
            get { return m_Shortcut19; }
            set { m_Shortcut19 = value; }
        }

        /// <summary>
        /// ショートカット20
        /// </summary>
        public ShortcutInfo Shortcut20
        {
            get { return m_Shortcut20; }
            set { m_Shortcut20 = value; }
        }

        /// <summary>
        /// ショートカット21
        /// </summary>
        public ShortcutInfo Shortcut21
        {
            get { return m_Shortcut21; }
            set { m_Shortcut21 = value; }
        }

        /// <summary>
        /// ショートカット22
        /// </summary>
        public ShortcutInfo Shortcut22
        {
            get { return m_Shortcut22; }
            set { m_Shortcut22 = value; }
        }

        /// <summary>
        /// ショートカット23
        /// </summary>
        public ShortcutInfo Shortcut23
        {
            // Slot 23 is filled by Parse from array index 22 and written last by ToShortCutList.
            get { return m_Shortcut23; }
            // Setting null here only removes the final list entry, because no slot follows to move
            // up.
            set { m_Shortcut23 = value; }
        }

        #endregion

    }
}
