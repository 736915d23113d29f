//**********************************************************************
//				KMDrvAPI.dll For Interface
//**********************************************************************
namespace Qualetia.InstallUninstall
{
	using System;
	using System.Runtime.InteropServices;


	//**********************************************************************
	//
	//						KMDrvAPI.dll Call API
	//
	//**********************************************************************
	internal class KMDrvAPI {
		////////////////////////////////////////////////////////////////
		//	KMDrvAPI.dll
#region		=== KMDrvAPI.dll version info =========================
		public const System.Runtime.InteropServices.CharSet ENCODING = System.Runtime.InteropServices.CharSet.Unicode;  //use character encoding type
		/// <summary>
		/// ENCODING is the CharSet of every import below and of every structure, so strings cross
		/// as UTF-16 at two bytes a character, which is what CHAR_LEN_ENCODING records. The
		/// ByValTStr sizes in the structures are therefore character counts, and the byte footprint
		/// is twice the count: KMDRV_JOBNAME_LENGTH of 144 takes 288 bytes. Both constants must
		/// stay in step with the native exports, or every string and structure passed is misread.
		/// </summary>
		public const uint CHAR_LEN_ENCODING = 2;                                                                     //use character encoding size
		/// <summary>
		/// Versions run 0 to 6 with no gaps. The function and capability lists carry their own
		/// per-version LAST marks, which must move whenever a version is added.
		/// </summary>
		public const uint KMDRV_VERSION_0      = 0;                 //for existing model
		public const uint KMDRV_VERSION_1      = 1;                 //for 2010 model (1st)
		public const uint KMDRV_VERSION_2      = 2;                 //for 2010 model (2nd)
		public const uint KMDRV_VERSION_3      = 3;                 //for 2011 model (1st)
		public const uint KMDRV_VERSION_4      = 4;                 //for 2012 model (1st)
		public const uint KMDRV_VERSION_5      = 5;                 //for 2012 model (3rd)
		public const uint KMDRV_VERSION_6      = 6;                 //for 2013 model (1st)
		/// <summary>
		/// Code that compares with this alias follows a new version once the alias moves. Code that
		/// names KMDRV_VERSION_6 directly does not.
		/// </summary>
		public const uint KMDRV_VERSION_LAST   = KMDRV_VERSION_6;   //latest
#endregion


#region		=== KMDrvAPI.dll Function ID ==========================
		/// <summary>
		/// KMDRV_FUNC_FIRST shares its value with KMDRV_FUNC_ORIENTATION, so a loop from FIRST to
		/// LAST starts on a real function. There is no function 0.
		/// </summary>
		public const uint KMDRV_FUNC_FIRST               = 1;  //KMDrvSetStatus	First ID
		public const uint KMDRV_FUNC_ORIENTATION         = 1;  //Orientation ID
		public const uint KMDRV_FUNC_PAPERSIZE           = 2;  //Paper Size ID
		public const uint KMDRV_FUNC_OUTPAPERSIZE        = 3;  //Output Paper Size ID
		public const uint KMDRV_FUNC_ZOOM                = 4;  //Zoom ID
		public const uint KMDRV_FUNC_INTRAY              = 5;  //Input Tray ID
		public const uint KMDRV_FUNC_MEDIATYPE           = 6;  //Material Type ID
		public const uint KMDRV_FUNC_OUTPUTMETHOD        = 7;  //Output Method ID
		public const uint KMDRV_FUNC_AUTHSETTING         = 8;  //Authentic Setting ID
		public const uint KMDRV_FUNC_COPIES              = 9;  //Copies ID
		public const uint KMDRV_FUNC_COLLATE             = 10; //Collate ID
		public const uint KMDRV_FUNC_JOBOFFSET           = 11; //JobOffset ID
		public const uint KMDRV_FUNC_NUPPOSTER           = 12; //Nup/Poster ID
		public const uint KMDRV_FUNC_ROTATE180           = 13; //Rotate180 ID
		public const uint KMDRV_FUNC_SAVEBLANKPAPER      = 14; //SaveBlankPaper ID
		public const uint KMDRV_FUNC_DOUBLESIDES         = 15; //Double Sides ID
		public const uint KMDRV_FUNC_BINDINGEDGE         = 16; //Binding Edge ID
		public const uint KMDRV_FUNC_ADHESIVEBIND        = 17; //Adhesive Bind ID
		public const uint KMDRV_FUNC_PRINTPOSITION       = 18; //Print Position ID
		public const uint KMDRV_FUNC_STAPLE              = 19; //Staple ID
		public const uint KMDRV_FUNC_HOLEPUNCH           = 20; //Hole Punch ID
		public const uint KMDRV_FUNC_FOLDING             = 21; //Folding ID
		public const uint KMDRV_FUNC_CENTERSTAPLE        = 22; //Center Staple ID
		public const uint KMDRV_FUNC_OUTTRAY             = 23; //Output Tray ID
		public const uint KMDRV_FUNC_PAPERARRANGEMENT    = 24; //Paper Arrangement ID
		public const uint KMDRV_FUNC_TRIM                = 25; //Trim ID
		public const uint KMDRV_FUNC_DIVIDEOUTPUT        = 26; //Divide Output ID
		public const uint KMDRV_FUNC_PILEMODE            = 27; //Pile Mode ID
		public const uint KMDRV_FUNC_PERFECTBINDING      = 28; //Perfect Binding ID
		public const uint KMDRV_FUNC_PIFRONTCOVER        = 29; //Pi Front Cover ID
		public const uint KMDRV_FUNC_PIBACKCOVER         = 30; //Pi Back Cover ID
		public const uint KMDRV_FUNC_WATERMARK           = 31; //WaterMark ID
		public const uint KMDRV_FUNC_WMADDEDIT           = 32; //WaterMark Add,Edit ID
		public const uint KMDRV_FUNC_OVERLAY             = 33; //Overlay ID
		public const uint KMDRV_FUNC_OVLPRINTER          = 34; //Overlay for Printer ID
		public const uint KMDRV_FUNC_OVLHOST             = 35; //Overlay for Host ID
		public const uint KMDRV_FUNC_OVLDEVICE           = 36; //Overlay for Device ID
		public const uint KMDRV_FUNC_SELECTCOLOR         = 37; //Select Color Setting ID
		public const uint KMDRV_FUNC_COLORSETTING        = 38; //Color Setting ID
		public const uint KMDRV_FUNC_RESOLUTION          = 39; //Resolution ID
		public const uint KMDRV_FUNC_PATTERN             = 40; //Pattern ID
		public const uint KMDRV_FUNC_IMAGECOMP           = 41; //Image Compression ID
		public const uint KMDRV_FUNC_GLOSSYMODE          = 42; //Glossy Mode ID
		public const uint KMDRV_FUNC_AUTOTRAPPING        = 43; //Auto Trapping ID
		public const uint KMDRV_FUNC_BLACKOVERPRINT      = 44; //Black Overprint ID
		public const uint KMDRV_FUNC_TONERSAVE           = 45; //Toner Save ID
		public const uint KMDRV_FUNC_EDGEENHANCE         = 46; //Edge Rnhance ID
		public const uint KMDRV_FUNC_EDGETYPE            = 47; //Edge Type ID
		public const uint KMDRV_FUNC_PRNWITHBK           = 48; //Print With Background Color ID
		/// <summary>
		/// Versions 1 and 2 end on the same ID, 48, so version 2 adds no function IDs. Version 3
		/// adds 49 and 50, version 4 runs to 106, version 5 to 112, and version 6 adds only 113.
		/// </summary>
		public const uint KMDRV_FUNC_VERSION_1_LAST      = KMDRV_FUNC_PRNWITHBK;         //KMDrvSetStatus	Version1.0 Last ID
		public const uint KMDRV_FUNC_VERSION_2_LAST      = KMDRV_FUNC_PRNWITHBK;         //KMDrvSetStatus	Version2.0 Last ID
		public const uint KMDRV_FUNC_AUTOACQUISITION     = 49; //Auto Acquisition ID
		public const uint KMDRV_FUNC_REFRESHOPTION       = 50; //Refresh Option ID
		public const uint KMDRV_FUNC_VERSION_3_LAST      = KMDRV_FUNC_REFRESHOPTION;     //KMDrvSetStatus	Version3.0 Last ID
		public const uint KMDRV_FUNC_MODELSELECT         = 51;  //Model Select ID
		public const uint KMDRV_FUNC_OAPIDRVUSERPASSWORD = 52;  //OapiDrv User Password ID
		public const uint KMDRV_FUNC_SNMPSETTING         = 53;  //SNMP Setting
		public const uint KMDRV_FUNC_ENCRYPTIONKEY       = 54;  //Encryption Key
		public const uint KMDRV_FUNC_AUTHENTICSETTING    = 55;  //Authentic Setting
		public const uint KMDRV_FUNC_SECUREPRINTSETTING  = 56;  //Secure Print Setting
		public const uint KMDRV_FUNC_ADMINCTM_SELECTCOLOR          = 57;  //Select Color
		public const uint KMDRV_FUNC_ADMINCTM_DOUBLESIDES          = 58;  //Double-Sided 
		public const uint KMDRV_FUNC_ADMINCTM_OUTPUTMETHOD         = 59;  //Output Method
		public const uint KMDRV_FUNC_ADMINCTM_OUTPUTMETHOD_SECURE_ID       = 60;  //Output Method with Secure ID (ID & Password)
		public const uint KMDRV_FUNC_ADMINCTM_OUTPUTMETHOD_SECURE_PASSWORD = 61;  //Output Method with Secure ID Password (ID & Password)
		public const uint KMDRV_FUNC_ADMINCTM_OUTPUTMETHOD_BOX_FILENAME    = 62;  //Output Method with Box Filename (Box No & Password)
		public const uint KMDRV_FUNC_ADMINCTM_OUTPUTMETHOD_BOX_NUMBER      = 63;  //Output Method with Box Number (Box No & Password)
		public const uint KMDRV_FUNC_ADMINCTM_OUTPUTMETHOD_PASSWORD        = 64;  //Output Method with's Password
		public const uint KMDRV_FUNC_ADMINCTM_OUTPUTMETHOD_HIDE_PASSWORD   = 65;  //LF Info : Output Method's secure ID Password 'Hide Password' Check box
		public const uint KMDRV_FUNC_ADMINCTM_USERAUTH_USER_TYPE           = 66;  //User-Type
		public const uint KMDRV_FUNC_ADMINCTM_USERAUTH_USER_NAME           = 67;  //User-Name (String Value)
		public const uint KMDRV_FUNC_ADMINCTM_USERAUTH_PASSWORD            = 68;  //User-Name's Password
		public const uint KMDRV_FUNC_ADMINCTM_USERAUTH_SERVER_SETTING      = 69;  //Server set for User-Authentication
		public const uint KMDRV_FUNC_ADMINCTM_USERAUTH_AUTHENGINE          = 70;  //Select Use Authentication Engine
		public const uint KMDRV_FUNC_ADMINCTM_ACCOUNTTRACK_DEPARTMENT_NAME      = 71;  //Department-Name
		public const uint KMDRV_FUNC_ADMINCTM_ACCOUNTTRACK_DEPARTMENT_PASSWORD  = 72;  //Department-Name's Password
		public const uint KMDRV_FUNC_ADMINCTM_SINGLE_SIGN_ON               = 73;  //Single Sign On
		public const uint KMDRV_FUNC_DEVOPT_OPMACHINEPHASE                 = 74;  //Machine Phase Setting(ON:Machine Phase2)
		public const uint KMDRV_FUNC_DEVOPT_DEVSINGLESIGNON                = 75;  //Single Sign On(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPCOVERSHEETUNIT               = 76;  //CoverSheet Uint (Y)
		public const uint KMDRV_FUNC_DEVOPT_OPZFOLDUNIT                    = 77;  //Z-fold Unit (Y)
		public const uint KMDRV_FUNC_DEVOPT_OPINTRAYUNIT                   = 78;  //Elevating Inserter Unit
		public const uint KMDRV_FUNC_DEVOPT_OPOUTTRAYUNIT                  = 79;  //Six Output Trays
		public const uint KMDRV_FUNC_DEVOPT_OPPUNCHKIT                     = 80;  //Punching Kit
		public const uint KMDRV_FUNC_DEVOPT_OPMAILBINKIT                   = 81;  //Mailbox Kit
		public const uint KMDRV_FUNC_DEVOPT_OPSADDLEKIT                    = 82;  //Saddle Kit
		public const uint KMDRV_FUNC_DEVOPT_OPHDD                          = 83;  //HDD
		public const uint KMDRV_FUNC_DEVOPT_DEVUSERAUTHENTICATION          = 84;  //User Authentication(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_DEVACCOUNTTRACK                = 85;  //Account Track(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_DEVPUBLICUSER                  = 86;  //Public User Access(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPIOPTION                      = 87;  //I/O Option(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPFIXSECUREPRINT               = 88;  //Fix Secure Print(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPACCELERATORUNIT              = 89;  //Accelerator Unit(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_DEVTPMSTATUS                   = 90;  //TMP Status(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPINTRAYDBUNIT                 = 91;  //Elevating Intray DB Unit(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPWLAN                         = 92;  //Wireless Option(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPWLAN_MODE                    = 93;  //Wireless Option Mode(Device Option)
        public const uint KMDRV_FUNC_DEVOPT_OPWLAN_ERPRET                  = 94;  //Reset button(Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPMEMORYRESOURCE               = 95;  //Memory Option (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPMEMORYCARD1                  = 96;  //Memory Card (SD Card) (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPDUPLEX                       = 97;  //Dupler (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPINTRAY2                      = 98;  //High Feeder Cabinet (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPINTRAY3                      = 99;  //3 Tray Deck (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPINTRAY4                      = 100; //Large Capacity Tray2
		public const uint KMDRV_FUNC_DEVOPT_OPINTRAY5                      = 101; //Background Deck (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPOUTTRAY1                     = 102; //Multi Bin (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPMEMORY                       = 103; //Memory (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPA3UNIT                       = 104; //Elevating Inserter Unit (Device Option)
		public const uint KMDRV_FUNC_DEVOPT_OPSIMPLEAUTH                   = 105; //User Switching (Device Option)
		public const uint KMDRV_FUNC_LANGUAGESELECT                        = 106; //Language Select
		public const uint KMDRV_FUNC_VERSION_4_LAST                        = KMDRV_FUNC_LANGUAGESELECT;                   //KMDrvSetStatus	Version4.0 Last ID
		public const uint KMDRV_FUNC_SELECT_PAPER_TYPE_CHOICE              = 107; //Select Paper Type.
		public const uint KMDRV_FUNC_CAD_PRINT_OPTIMIZATION                = 108; //CAD Print Optimization
		public const uint KMDRV_FUNC_DEVOPT_EASYSECURE                     = 109; //Easy Secure Print
		public const uint KMDRV_FUNC_KEEPJOBDUPLICATE                      = 110; //Keep Job Duplicate
		public const uint KMDRV_FUNC_DEVOPT_OPVLAN                         = 111; //VLAN Setting
		public const uint KMDRV_FUNC_MACHINE_CONST                         = 112; //Machine Const
		public const uint KMDRV_FUNC_VERSION_5_LAST                        = KMDRV_FUNC_MACHINE_CONST;                    //KMDrvSetStatus	Version5.0 Last ID
		public const uint KMDRV_FUNC_LINEADJUST                            = 113; //Line Adjust
		public const uint KMDRV_FUNC_VERSION_6_LAST                        = KMDRV_FUNC_LINEADJUST;                       //KMDrvSetStatus	Version6.0 Last ID
		/// <summary>
		/// KMDRV_FUNC_LAST aliases KMDRV_FUNC_LINEADJUST. A new ID needs this alias and a new
		/// per-version mark moved together, or range checks and loops stop one ID short.
		/// </summary>
		public const uint KMDRV_FUNC_LAST                                  = KMDRV_FUNC_LINEADJUST;     //KMDrvSetStatus	Last ID
		/// <summary>
		/// 510 and 511 lie far outside KMDRV_FUNC_FIRST to KMDRV_FUNC_LAST, so no loop over that
		/// range ever reaches them.
		/// </summary>
		public const uint KMDRV_FUNC_SP_CST_PERPAGE_DISABLED               = 510; //Per Page Setting Disabled
		public const uint KMDRV_FUNC_SP_CST_NOT_SUPPORT_FUNCTION           = 511; //Not Supported Function
#endregion

#region		=== KMDrvAPI.dll DevCaps ID ===========================
		/// <summary>
		/// KMDRV_DC_FIRST is 0 and doubles as KMDRV_DC_SUPPORT_FUNCTION, so capability IDs start
		/// one lower than function IDs.
		/// </summary>
		public const uint KMDRV_DC_FIRST                    = 0;    //KMDrvGetCap none member ID
		public const uint KMDRV_DC_SUPPORT_FUNCTION         = 0;    //Supported function information ID
		public const uint KMDRV_DC_PAPERS                   = 1;    //Paper Size List ID
		public const uint KMDRV_DC_PAPERNAMES               = 2;    //Paper Size Name List ID
		public const uint KMDRV_DC_PAPERSIZE                = 3;    //Paper Size (Size of paper that is used as data)ID
		public const uint KMDRV_DC_PAPERSIZE_MINEXTENT_MM   = 4;    //Paper Size (Minimum size that can be set by the machine) Units mm ID
		public const uint KMDRV_DC_PAPERSIZE_MAXEXTENT_MM   = 5;    //Paper Size (Maximum size that can be set by the machine) Units mm ID
		public const uint KMDRV_DC_PAPERSIZE_MINEXTENT_INCH = 6;    //Paper Size (Minimum size that can be set by the machine) Units Inch ID
		public const uint KMDRV_DC_PAPERSIZE_MAXEXTENT_INCH = 7;    //Paper Size (Maximum size that can be set by the machine) Units Inch ID
		public const uint KMDRV_DC_OUTPAPERS                = 8;    //Output Pagaer Size List ID
		public const uint KMDRV_DC_OUTPAPERNAMES            = 9;    //Output Pagaer Size Name List ID
		public const uint KMDRV_DC_OUTPAPERSIZE             = 10;   //Output Pagaer Size (Size of Output Paper that is used as data)ID
		public const uint KMDRV_DC_OUTPAPERSIZE_MINEXTENT_MM      = 11; //Output Pagaer Size (Minimum size that can be set by the machine) Units mm ID
		public const uint KMDRV_DC_OUTPAPERSIZE_MAXEXTENT_MM      = 12; //Output Pagaer Size (Maximum size that can be set by the machine) Units mm ID
		public const uint KMDRV_DC_OUTPAPERSIZE_MINEXTENT_INCH    = 13; //Output Pagaer Size (Minimum size that can be set by the machine) Units Inch ID
		public const uint KMDRV_DC_OUTPAPERSIZE_MAXEXTENT_INCH    = 14; //Output Pagaer Size (Maximum size that can be set by the machine) Units Inch ID
		public const uint KMDRV_DC_USERPAPER_UINTFORM       = 15;   //UserPaper Unit Type ID
		public const uint KMDRV_DC_ZOOM_MIN                 = 16;   //Zoom Minimum Value ID
		public const uint KMDRV_DC_ZOOM_MAX                 = 17;   //Zoom Maximum Value ID
		public const uint KMDRV_DC_INTRAY                   = 18;   //Input Tray List ID
		public const uint KMDRV_DC_INTRAYNAME               = 19;   //Input Tray Name List ID
		public const uint KMDRV_DC_MEDIATYPE                = 20;   //Material Type List ID
		public const uint KMDRV_DC_MEDIATYPE_NAME           = 21;   //Material Type Name List ID
		public const uint KMDRV_DC_MEDIATYPEDETAIL          = 22;   //Detailed Material Type List ID
		public const uint KMDRV_DC_MEDIAWEIGHT              = 23;   //Material Weight List ID
		public const uint KMDRV_DC_MEDIAWEIGHT_NAME         = 24;   //Material Weight Name List ID
		public const uint KMDRV_DC_MEDIACOLOR               = 25;   //Material Color List ID
		public const uint KMDRV_DC_MEDIACOLOR_NAME          = 26;   //Material Color Name List ID
		public const uint KMDRV_DC_OUTPUTMETHOD_TYPE        = 27;   //Output Method TYPE ID
		public const uint KMDRV_DC_OUTPUTMETHOD             = 28;   //Output Method with Function ID
		public const uint KMDRV_DC_JOBNAME_LENSTYLE         = 29;   //Jobname Length Style ID
		public const uint KMDRV_DC_JOBNAME_LENGTH_RANGE     = 30;   //Jobname Length Range ID
		public const uint KMDRV_DC_PASSWORD_LENSTYLE        = 31;   //Password Length Style ID
		public const uint KMDRV_DC_PASSWORD_LENGTH_RANGE    = 32;   //Password Length Range ID
		public const uint KMDRV_DC_SECUREID_LENSTYLE        = 33;   //Secure ID Length Style ID
		public const uint KMDRV_DC_SECUREID_LENGTH_RANGE    = 34;   //Secure ID Length Range ID
		public const uint KMDRV_DC_SECUREPWD_LENSTYLE       = 35;   //Secure ID Password Length Style ID
		public const uint KMDRV_DC_SECUREPWD_LENGTH_RANGE   = 36;   //Secure ID Password Length Range ID
		public const uint KMDRV_DC_BOXFNAME_LENSTYLE        = 37;   //Box F name Length Style ID
		public const uint KMDRV_DC_BOXFNAME_LENGTH_RANGE    = 38;   //Box F name Length Range ID
		public const uint KMDRV_DC_BOXNUM_LENSTYLE          = 39;   //Box Number Length Style ID
		public const uint KMDRV_DC_BOXNUM_LENGTH_RANGE      = 40;   //Box Number Length Range ID
		public const uint KMDRV_DC_USERAUTH                 = 41;   //User-Name Authentication Method ID
		public const uint KMDRV_DC_ACCOUNTTRACK             = 42;   //Account Trackging Authenticaion Method ID
		public const uint KMDRV_DC_RCPTUSERNAME_LENSTYLE    = 43;   //Recipient User-Name Length Style ID
		public const uint KMDRV_DC_RCPTUSERNAME_LENGTH_RANGE = 44;  //Recipient User-Name Length Range ID
		public const uint KMDRV_DC_RCPTUSERPWD_LENSTYLE     = 45;   //Recipient Password Length Style ID
		public const uint KMDRV_DC_RCPTUSERPWD_LENGTH_RANGE = 46;   //Recipient Password Length Range ID
		public const uint KMDRV_DC_AUTH_SERVER              = 47;   //Authentication Server List ID
		public const uint KMDRV_DC_AUTH_SERVERNAME          = 48;   //Authentication Server Name List ID
		public const uint KMDRV_DC_DEPTNAME_LENSTYLE        = 49;   //Department-NAme Length Style ID
		public const uint KMDRV_DC_DEPTNAME_LENGTH_RANGE    = 50;   //Department-Name Leght Range ID
		public const uint KMDRV_DC_DEPTPWD_LENSTYLE         = 51;   //Department-Name Password Length Style ID
		public const uint KMDRV_DC_DEPTPWD_LENGTH_RANGE     = 52;   //Department-Name Password Length Range ID
		public const uint KMDRV_DC_VERYFY_STATUS            = 53;   //User-Name Verify ID
		public const uint KMDRV_DC_COPIES                   = 54;   //Copies ID
		public const uint KMDRV_DC_COLLATE                  = 55;   //Collate ID
		public const uint KMDRV_DC_JOBOFFSET                = 56;   //JobOffset ID
		public const uint KMDRV_DC_JOBOFFSET_COLLATEON      = 57;   //JobOffset Collate ON) ID
		public const uint KMDRV_DC_JOBOFFSET_COLLATEOFF     = 58;   //JobOffset  Collate OFF) ID
		public const uint KMDRV_DC_OFFSET_COLLATEON_MAXCOPIES = 59; //Collate On Offset Max number of Output Copie ID
		public const uint KMDRV_DC_OFFSET_COLLATEON_MAXSHEETS = 60; //Collate On Offset Max number of Output Sheet ID
		public const uint KMDRV_DC_OFFSET_COLLATEOFF_MAXSHEETS = 61; //Collate Off Offset Max number of Output Sheets ID
		public const uint KMDRV_DC_NUPPOSTER        = 62;   //Nup/Poster ID
		public const uint KMDRV_DC_NUPBORDER        = 63;   //Nup Esges ID
		public const uint KMDRV_DC_POSTERMARGINLINE = 64;   //Poster Index Line Function ID
		public const uint KMDRV_DC_ROTATE180        = 65;   //Rotate180 ID
		public const uint KMDRV_DC_SAVEBLANKPAPER   = 66;   //SaveBlankPaper ID
		public const uint KMDRV_DC_BOOKLETTYPE      = 67;   //Booklet Type List ID
		public const uint KMDRV_DC_DOUBLESIDES      = 68;   //Double Sides ID
		public const uint KMDRV_DC_BINDINGEDGE_TYPE = 69;   //Binding Edge Type ID
		public const uint KMDRV_DC_BINDINGEDGE      = 70;   //Binding Edge ID
		public const uint KMDRV_DC_ADHESIVEBIND     = 71;   //Adhesive Bind ID
		public const uint KMDRV_DC_PRINTPOSITION    = 72;   //Print Position ID
		public const uint KMDRV_DC_STAPLE           = 73;   //Staple ID
		public const uint KMDRV_DC_HOLEPUNCH        = 74;   //Hole Punch ID
		public const uint KMDRV_DC_FOLDING          = 75;   //Folding ID
		public const uint KMDRV_DC_CENTERSTAPLE     = 76;   //Center Staple ID
		public const uint KMDRV_DC_OUTTRAY          = 77;   //Output Tray ID
		public const uint KMDRV_DC_OUTTRAYNAME      = 78;   //Output Tray Name List ID
		public const uint KMDRV_DC_PAPERARRANGEMENT = 79;   //Paper Arrangement ID
		public const uint KMDRV_DC_TRIM             = 80;   //Trim ID
		public const uint KMDRV_DC_DIVIDEOUTPUT     = 81;   //Divide Output ID
		public const uint KMDRV_DC_MINDIVIDEFINISH  = 82;   //Divide Finish Min ID
		public const uint KMDRV_DC_MAXDIVIDEFINISH  = 83;   //Divide Finish max ID
		public const uint KMDRV_DC_PILEMODE         = 84;   //Pile Mode ID
		public const uint KMDRV_DC_PERFECTBINDING   = 85;   //Perfect Binding ID
		public const uint KMDRV_DC_PBCOVERMODE      = 86;   //Perfect Binding Cover Mode ID
		public const uint KMDRV_DC_PBCOVERTRAY      = 87;   //Perfect Binding Cover Type ID
		public const uint KMDRV_DC_MINPBSPINWIDTH   = 88;   //Min value of Spine Width ID
		public const uint KMDRV_DC_MAXPBSPINWIDTH   = 89;   //Max value of Spine Width ID
		public const uint KMDRV_DC_PIFRONTCOVER_TYPE        = 90;   //Pi Fonr Cover Type List ID
		public const uint KMDRV_DC_PIFRONTCOVER     = 91;   //Pi Fonr Cover List ID
		public const uint KMDRV_DC_MINPIFINSERTPAGE = 92;   //Pi Front Cover Insert Page min ID
		public const uint KMDRV_DC_MAXPIFINSERTPAGE = 93;   //Pi Front Cover Insert Page max ID
		public const uint KMDRV_DC_PIBACKCOVER_TYPE         = 94;   //Pi Back Cover Type List ID
		public const uint KMDRV_DC_PIBACKCOVER      = 95;   //Pi Back Cover List ID
		public const uint KMDRV_DC_MINPIBINSERTPAGE = 96;   //Pi Back Cover Insert Page min ID
		public const uint KMDRV_DC_MAXPIBINSERTPAGE = 97;   //Pi Back Cover Insert Page max ID
		public const uint KMDRV_DC_WATERMARKNAME    = 98;   //Watermark registration name provided ID
		public const uint KMDRV_DC_WMNAME_LENSTYLE  = 99;   //WaterMark Name Length Style ID
		public const uint KMDRV_DC_WMNAME_LENGTH_RANGE      = 100;  //WaterMark Name Length Range ID
		public const uint KMDRV_DC_WMSTRING_LENSTYLE        = 101;  //WaterMark String Length Style ID
		public const uint KMDRV_DC_WMSTRING_LENGTH_RANGE    = 102;  //WaterMark String Length Range ID
		public const uint KMDRV_DC_WMFONTNAME       = 103;  //WaterMaek String Font List ID
		public const uint KMDRV_DC_WMCOLORTYPE      = 104;  //WaterMark String Color ID
		public const uint KMDRV_DC_OVERLAY          = 105;  //Overlay provided List ID
		public const uint KMDRV_DC_OVLPRINTER_NAME  = 106;  //Overlay for Printer Name List ID
		public const uint KMDRV_DC_OVLHOST_TYPE     = 107;  //Overlay for Host Type List ID
		public const uint KMDRV_DC_OVLHOST_NAME     = 108;  //Overlay for Host String Name List ID
		public const uint KMDRV_DC_OVLDEVICE        = 109;  //Overlay for Device List ID
		public const uint KMDRV_DC_OVLDEVICE_NAME   = 110;  //Overlay for Device String Name List ID
		public const uint KMDRV_DC_SELECTCOLOR      = 111;  //Select Color List ID
		public const uint KMDRV_DC_COLORSETTING     = 112;  //Color Setting List ID
		public const uint KMDRV_DC_RESOLUTION       = 113;  //Support Resolution List ID
		public const uint KMDRV_DC_RESOLUTION_DPI   = 114;  //Support Resolution DPI List ID
		public const uint KMDRV_DC_PATTERN          = 115;  //Support Prttern List ID
		public const uint KMDRV_DC_IMAGECOMP        = 116;  //Image Compression List ID
		public const uint KMDRV_DC_GLOSSYMODE       = 117;  //Glossy Mode ID
		public const uint KMDRV_DC_AUTOTRAPPING     = 118;  //Auto Trapping ID
		public const uint KMDRV_DC_BLACKOVERPRINT   = 119;  //Black Overprint ID
		public const uint KMDRV_DC_TONERSAVE        = 120;  //Toner Save ID
		public const uint KMDRV_DC_EDGEENHANCE      = 121;  //Edge Enhance ID
		public const uint KMDRV_DC_EDGETYPE         = 122;  //Edge Type List ID
		public const uint KMDRV_DC_PRNWITHBK        = 123;  //Background Color ID
		public const uint KMDRV_DC_FOLDPAGEFINISH   = 124;  //Folding Page ID
		public const uint KMDRV_DC_SINGLESIGNON     = 125;  //User Authentication Single Sign On version 1.0,2.0 ID
		/// <summary>
		/// The capability marks are: version 1 ends at 125, 2 at 126, 3 at 132, 4 at 211, 5 at 226
		/// and 6 at 228. An ID above a version's mark belongs to a later version.
		/// </summary>
		public const uint KMDRV_DC_VERSION_1_LAST   = KMDRV_DC_SINGLESIGNON;    //KMDrvGetCap	Version1.0 Last ID   
		public const uint KMDRV_DC_AUTH_ENGINE      = 126;  //Use Authentication Engine ID
		public const uint KMDRV_DC_VERSION_2_LAST   = KMDRV_DC_AUTH_ENGINE;     //KMDrvGetCap	Version2.0 Last ID   
		public const uint KMDRV_DC_AUTOACQUISITION  = 127;  //Auto Acquisition ID
		public const uint KMDRV_DC_REFRESHOPTION    = 128;  //Refresh Option ID
		public const uint KMDRV_DC_DEV_OPT          = 129;  //Device Option Add ID
		public const uint KMDRV_DC_DEV_OPT_NAME     = 130;  //Device Option Add Name List ID
		public const uint KMDRV_DC_DEV_OPT_VAL      = 131;  //Device Setting Setting Value (for information retrieval)ID
		public const uint KMDRV_DC_DEV_OPT_VAL_NAME = 132;  //Device Option Setting Value Name (for information retrieval) List ID
		public const uint KMDRV_DC_VERSION_3_LAST   = KMDRV_DC_DEV_OPT_VAL_NAME;    //KMDrvGetCap	Version3.0 Last ID  
		public const uint KMDRV_DC_MODELSEL_MODEL_ID= 133;  //Model Select
		public const uint KMDRV_DC_MODELSEL_NAME    = 134;  //Model Select Name
		public const uint KMDRV_DC_MODELSEL_TYPE    = 135;  //Model Type
		public const uint KMDRV_DC_MODELSEL_COLORMONO  = 136;  //ColorMono
		public const uint KMDRV_DC_OAPIDRVUSERPASSWORD = 137;  //OapiDrv User Password
		public const uint KMDRV_DC_SNMPREADCOMMUNITY   = 138;  //SNMP SNMP Read Community Setting
		public const uint KMDRV_DC_SNMPSETTING         = 139;  //SNMP Setting
		public const uint KMDRV_DC_ENCRYPTIONKEY       = 140;  //Encryption Key
		public const uint KMDRV_DC_VERIFYAUTHENTIC     = 141;  //User Verify Setting
		public const uint KMDRV_DC_POPUPAUTHENTICDLG   = 142;  //Authentication Information Password Indicated Setting
		public const uint KMDRV_DC_AUTHENTICPERMISSION = 143;  //Authentication Information Type
		public const uint KMDRV_DC_FIXSECUREPRINT      = 144;  //Fix Secure Print Setting
		public const uint KMDRV_DC_POPUPUSERSETTINGDLG = 145;  //User Setting Dialog
		public const uint KMDRV_DC_SECUREPRINTMODECHOICE = 146;  //Secure Print Mode Selectable
		public const uint KMDRV_DC_DEVOPT_OPMACHINEPHASE = 147;  //Machine Phase Setting Name List
		public const uint KMDRV_DC_DEVOPT_OPMACHINEPHASE_NAME = 148;  //Machine Phase Setting Val Name List
		public const uint KMDRV_DC_DEVOPT_DEVSINGLESIGNON = 149;  //Single Sign On Val List
		public const uint KMDRV_DC_DEVOPT_DEVSINGLESIGNON_NAME = 150;  //Single Sign On Val Name List
		public const uint KMDRV_DC_DEVOPT_OPCOVERSHEETUNIT = 151;  //CoverSheet Uint Val List (Y)
		public const uint KMDRV_DC_DEVOPT_OPCOVERSHEETUNIT_NAME = 152;  //CoverSheet Uint Val Name List (Y)
		public const uint KMDRV_DC_DEVOPT_OPZFOLDUNIT = 153;  //Z-fold Unit Val List (Y)
		public const uint KMDRV_DC_DEVOPT_OPZFOLDUNIT_NAME = 154;  //Z-fold Unit Val Name List (Y)
		public const uint KMDRV_DC_DEVOPT_OPINTRAYUNIT = 155;  //Elevating Inserter Unit Val List
		public const uint KMDRV_DC_DEVOPT_OPINTRAYUNIT_NAME = 156;  //Elevating Inserter Unit Val Name List
		public const uint KMDRV_DC_DEVOPT_OPOUTTRAYUNIT = 157;  //Six Output Trays Val List
		public const uint KMDRV_DC_DEVOPT_OPOUTTRAYUNIT_NAME = 158;  //Six Output Trays Val Name List
		public const uint KMDRV_DC_DEVOPT_OPPUNCHKIT = 159;  //Punching Kit Val List
		public const uint KMDRV_DC_DEVOPT_OPPUNCHKIT_NAME = 160;  //Punching Kit Val Name List
		public const uint KMDRV_DC_DEVOPT_OPMAILBINKIT = 161;  //Mailbox Kit Val List
		public const uint KMDRV_DC_DEVOPT_OPMAILBINKIT_NAME = 162;  //Mailbox Kit Val Name List
		public const uint KMDRV_DC_DEVOPT_OPSADDLEKIT = 163;  //Saddle Kit Val List
		public const uint KMDRV_DC_DEVOPT_OPSADDLEKIT_NAME = 164;  //Saddle Kit Val Name List
		public const uint KMDRV_DC_DEVOPT_OPHDD = 165;  //HDD Val List
		public const uint KMDRV_DC_DEVOPT_OPHDD_NAME = 166;  //HDD Val Name List
		public const uint KMDRV_DC_DEVOPT_DEVUSERAUTHENTICATION = 167;  //User Authentication Val List
		public const uint KMDRV_DC_DEVOPT_DEVUSERAUTHENTICATION_NAME = 168;  //User Authentication Val Name List
		public const uint KMDRV_DC_DEVOPT_DEVACCOUNTTRACK = 169;  //Account Track Val List
		public const uint KMDRV_DC_DEVOPT_DEVACCOUNTTRACK_NAME = 170;  //Account Track Val Name List
		public const uint KMDRV_DC_DEVOPT_DEVPUBLICUSER = 171;  //Public User Access Val List
		public const uint KMDRV_DC_DEVOPT_DEVPUBLICUSER_NAME = 172;  //Public User Access Val Name List
		public const uint KMDRV_DC_DEVOPT_OPIOPTION = 173;  //I/O Option Val List
		public const uint KMDRV_DC_DEVOPT_OPIOPTION_NAME = 174;  //I/O Option Val Name List
		public const uint KMDRV_DC_DEVOPT_OPFIXSECUREPRINT = 175;  //Fix Secure Print Val List
		public const uint KMDRV_DC_DEVOPT_OPFIXSECUREPRINT_NAME = 176;  //Fix Secure Print Val Name List
		public const uint KMDRV_DC_DEVOPT_OPACCELERATORUNIT = 177;  //Accelerator Unit Val List
		public const uint KMDRV_DC_DEVOPT_OPACCELERATORUNIT_NAME = 178;  //Accelerator Unit Val Name List
		public const uint KMDRV_DC_DEVOPT_DEVTPMSTATUS = 179;  //TMP Status
		public const uint KMDRV_DC_DEVOPT_DEVTPMSTATUS_NAME = 180;  //TMP Name List
		public const uint KMDRV_DC_DEVOPT_OPINTRAYDBUNIT = 181;  //Elevating Intray DB Unit Val List
		public const uint KMDRV_DC_DEVOPT_OPINTRAYDBUNIT_NAME = 182;  //Elevating Intray DB Unit Val Name List
		public const uint KMDRV_DC_DEVOPT_OPWLAN = 183;  //Wireless Option Val List
		public const uint KMDRV_DC_DEVOPT_OPWLAN_NAME = 184;  //Wireless Option Val Name List
		public const uint KMDRV_DC_DEVOPT_OPWLAN_MODE = 185;  //Wireless Option Mode Val List
		public const uint KMDRV_DC_DEVOPT_OPWLAN_MODE_NAME = 186;  //Wireless Option Val Name List
		public const uint KMDRV_DC_DEVOPT_OPWLAN_ERPRET = 187;  //Reset button Val List
		public const uint KMDRV_DC_DEVOPT_OPWLAN_ERPRET_NAME = 188;  //Reset button Val Name List
		public const uint KMDRV_DC_DEVOPT_OPMEMORYRESOURCE = 189;  //Memory Option Val List
		public const uint KMDRV_DC_DEVOPT_OPMEMORYRESOURCE_NAME = 190;  //Memory Option Val Name List
		public const uint KMDRV_DC_DEVOPT_OPMEMORYCARD1 = 191;  //Memory Card (SD Card) Val List
		public const uint KMDRV_DC_DEVOPT_OPMEMORYCARD1_NAME = 192;  //Memory Card (SD Card) Val Name List
		public const uint KMDRV_DC_DEVOPT_OPDUPLEX = 193;  //Dupler Val List
		public const uint KMDRV_DC_DEVOPT_OPDUPLEX_NAME = 194;  //Dupler Val Name List
		public const uint KMDRV_DC_DEVOPT_OPINTRAY2 = 195;  //High Feeder Cabinet Val List
		public const uint KMDRV_DC_DEVOPT_OPINTRAY2_NAME = 196;  //High Feeder Cabinet Val Name List
		public const uint KMDRV_DC_DEVOPT_OPINTRAY3 = 197;  //3 Tray Deck Val List
		public const uint KMDRV_DC_DEVOPT_OPINTRAY3_NAME = 198;  //3 Tray Deck Val Name List
		public const uint KMDRV_DC_DEVOPT_OPINTRAY4 = 199;  //Large Capacity Tray Val List
		public const uint KMDRV_DC_DEVOPT_OPINTRAY4_NAME = 200;  //Large Capacity Tray Val Name List
		public const uint KMDRV_DC_DEVOPT_OPINTRAY5 = 201;  //Background Deck Val List
		public const uint KMDRV_DC_DEVOPT_OPINTRAY5_NAME = 202;  //Background Deck Val Name List
		public const uint KMDRV_DC_DEVOPT_OPOUTTRAY1 = 203;  //Multi Bin Val List
		public const uint KMDRV_DC_DEVOPT_OPOUTTRAY1_NAME = 204;  //Multi Bin Val Name List
		public const uint KMDRV_DC_DEVOPT_OPMEMORY = 205;  //Memory Val List
		public const uint KMDRV_DC_DEVOPT_OPMEMORY_NAME = 206;  //Memory Val Name List
		public const uint KMDRV_DC_DEVOPT_OPA3UNIT = 207;  //Elevating Inserter Unit Val List
		public const uint KMDRV_DC_DEVOPT_OPA3UNIT_NAME = 208;  //Elevating Inserter Unit Val Name List
		public const uint KMDRV_DC_DEVOPT_OPSIMPLEAUTH = 209;  //User Switching Val List
		public const uint KMDRV_DC_DEVOPT_OPSIMPLEAUTH_NAME = 210;  //User Switching Val Name List
		public const uint KMDRV_DC_LANGSEL_SUPPORTEDLANG = 211;  //Support Language ID List
		public const uint KMDRV_DC_VERSION_4_LAST =  KMDRV_DC_LANGSEL_SUPPORTEDLANG; //KMDrvGetCap	Version4.0 Last ID  
		public const uint KMDRV_DC_EASY_SECUREID_LENSTYLE       = 212;  //Easy Security ID Length Style ID
		public const uint KMDRV_DC_EASY_SECUREID_LENGTH_RANGE   = 213;  //Easy Secure ID Length Range ID
		public const uint KMDRV_DC_EASY_SECUREPWD_LENSTYLE      = 214;  //Easy Secure ID Password Length Style ID
		public const uint KMDRV_DC_EASY_SECUREPWD_LENGTH_RANGE  = 215;  //Easy Secure ID Password Length Range ID
		public const uint KMDRV_DC_ROTATE180SPECIFIC            = 216;  //Rotate180 Type ID
		public const uint KMDRV_DC_SELECT_PAPER_TYPE_CHOICE     = 217;  //Selectable Select Paper Type.
		/// <summary>
		/// The numbering jumps from 217 to 222. 218 to 221 have no constant here, yet a loop from
		/// KMDRV_DC_FIRST to KMDRV_DC_LAST passes through them.
		/// </summary>
		public const uint KMDRV_DC_CAD_PRINT_OPTIMIZATION       = 222;  //CAD Print Optimization for Printer
		public const uint KMDRV_DC_KEEPJOBDUPLICATE         = 223;      //Keep Job Duplicate
		public const uint KMDRV_DC_DEVOPT_VLAN              = 224;      //VLAN Setting Val List
		public const uint KMDRV_DC_DEVOPT_VLAN_NAME         = 225;      //VLAN Setting Val Name List
		public const uint KMDRV_DC_MACHINE_CONST            = 226;      //Support Machine Const
		public const uint KMDRV_DC_VERSION_5_LAST           = KMDRV_DC_MACHINE_CONST; //KMDrvGetCap	Version5.0 Last ID  
        public const uint KMDRV_DC_ZOOM_SEPARATE            = 227; //Distinguish between 75 % or 85 % for Zoom function 
        public const uint KMDRV_DC_LINEADJUST               = 228; //Line Adjust
		public const uint KMDRV_DC_VERSION_6_LAST           = KMDRV_DC_LINEADJUST;    //KMDrvGetCap Version6.0 Last ID
		/// <summary>
		/// This is an alias of KMDRV_DC_LINEADJUST. A new capability ID needs this alias and
		/// KMDRV_DC_VERSION_6_LAST, or a newer mark, moved with it.
		/// </summary>
		public const uint KMDRV_DC_LAST                     = KMDRV_DC_LINEADJUST;    //KMDrvGetCap Last ID
#endregion

#region		=== KMDrvAPI.dll Paper Size ===========================
		/// <summary>
		/// These two equal the Windows DMORIENT_PORTRAIT and DMORIENT_LANDSCAPE values. They also
		/// match KMDRV_ORIENT_PORTRAIT and KMDRV_ORIENT_LANDSCAPE further down.
		/// </summary>
		public const uint DMORIENT_PORTRAIT		= 1;			//Vertical
		public const uint DMORIENT_LANDSCAPE	= 2;			//Horizontal

		/// <summary>
		/// IDs 1 to 118 take the values of the Windows DMPAPER_ constants with the same names, so a
		/// standard paper-size value in that range needs no mapping.
		/// </summary>
		public const uint DMPAPER_LETTER            = 1;      // Letter 8 1/2 x 11 in
		public const uint DMPAPER_LETTERSMALL       = 2;      // Letter Small 8 1/2 x 11 in
		public const uint DMPAPER_TABLOID           = 3;      // Tabloid 11 x 17 in
		public const uint DMPAPER_LEDGER            = 4;      // Ledger 17 x 11 in
		public const uint DMPAPER_LEGAL             = 5;      // Legal 8 1/2 x 14 in
		public const uint DMPAPER_STATEMENT         = 6;      // Statement 5 1/2 x 8 1/2 in
		public const uint DMPAPER_EXECUTIVE         = 7;      // Executive 7 1/4 x 10 1/2 in
		public const uint DMPAPER_A3                = 8;      // A3 297 x 420 mm
		public const uint DMPAPER_A4                = 9;      // A4 210 x 297 mm
		public const uint DMPAPER_A4SMALL           = 10;     // A4 Small 210 x 297 mm
		public const uint DMPAPER_A5                = 11;     // A5 148 x 210 mm
		public const uint DMPAPER_B4                = 12;     // B4 250 x 354
		public const uint DMPAPER_B5                = 13;     // B5 182 x 257 mm
		public const uint DMPAPER_FOLIO             = 14;     // Folio 8 1/2 x 13 in
		public const uint DMPAPER_QUARTO            = 15;     // Quarto 215 x 275 mm
		public const uint DMPAPER_10X14             = 16;     // 10x14 in
		public const uint DMPAPER_11X17             = 17;     // 11x17 in
		public const uint DMPAPER_NOTE              = 18;     // Note 8 1/2 x 11 in
		public const uint DMPAPER_ENV_9             = 19;     // Envelope #9 3 7/8 x 8 7/8
		public const uint DMPAPER_ENV_10            = 20;     // Envelope #10 4 1/8 x 9 1/2
		public const uint DMPAPER_ENV_11            = 21;     // Envelope #11 4 1/2 x 10 3/8
		public const uint DMPAPER_ENV_12            = 22;     // Envelope #12 4 \276 x 11
		public const uint DMPAPER_ENV_14            = 23;     // Envelope #14 5 x 11 1/2
		public const uint DMPAPER_CSHEET            = 24;     // C size sheet
		public const uint DMPAPER_DSHEET            = 25;     // D size sheet
		public const uint DMPAPER_ESHEET            = 26;     // E size sheet
		public const uint DMPAPER_ENV_DL            = 27;     // Envelope DL 110 x 220mm
		public const uint DMPAPER_ENV_C5            = 28;     // Envelope C5 162 x 229 mm
		public const uint DMPAPER_ENV_C3            = 29;     // Envelope C3  324 x 458 mm
		public const uint DMPAPER_ENV_C4            = 30;     // Envelope C4  229 x 324 mm
		public const uint DMPAPER_ENV_C6            = 31;     // Envelope C6  114 x 162 mm
		public const uint DMPAPER_ENV_C65           = 32;     // Envelope C65 114 x 229 mm
		public const uint DMPAPER_ENV_B4            = 33;     // Envelope B4  250 x 353 mm
		public const uint DMPAPER_ENV_B5            = 34;     // Envelope B5  176 x 250 mm
		public const uint DMPAPER_ENV_B6            = 35;     // Envelope B6  176 x 125 mm
		public const uint DMPAPER_ENV_ITALY         = 36;     // Envelope 110 x 230 mm
		public const uint DMPAPER_ENV_MONARCH       = 37;     // Envelope Monarch 3.875 x 7.5 in
		public const uint DMPAPER_ENV_PERSONAL      = 38;     // 6 3/4 Envelope 3 5/8 x 6 1/2 in
		public const uint DMPAPER_FANFOLD_US        = 39;     // US Std Fanfold 14 7/8 x 11 in
		public const uint DMPAPER_FANFOLD_STD_GERMAN = 40;    // German Std Fanfold 8 1/2 x 12 in
		public const uint DMPAPER_FANFOLD_LGL_GERMAN = 41;    // German Legal Fanfold 8 1/2 x 13 in
		public const uint DMPAPER_ISO_B4            = 42;     // B4 (ISO) 250 x 353 mm
		public const uint DMPAPER_JAPANESE_POSTCARD = 43;     // Japanese Postcard 100 x 148 mm
		public const uint DMPAPER_9X11              = 44;     // 9 x 11 in
		public const uint DMPAPER_10X11             = 45;     // 10 x 11 in
		public const uint DMPAPER_15X11             = 46;     // 15 x 11 in
		public const uint DMPAPER_ENV_INVITE        = 47;     // Envelope Invite 220 x 220 mm
		/// <summary>
		/// 48 and 49 are held back, and nothing should map to them.
		/// </summary>
		public const uint DMPAPER_RESERVED_48       = 48;     // RESERVED--DO NOT USE
		public const uint DMPAPER_RESERVED_49       = 49;     // RESERVED--DO NOT USE
		public const uint DMPAPER_LETTER_EXTRA      = 50;     // Letter Extra 9 \275 x 12 in
		public const uint DMPAPER_LEGAL_EXTRA       = 51;     // Legal Extra 9 \275 x 15 in
		public const uint DMPAPER_TABLOID_EXTRA     = 52;     // Tabloid Extra 11.69 x 18 in
		public const uint DMPAPER_A4_EXTRA          = 53;     // A4 Extra 9.27 x 12.69 in
		public const uint DMPAPER_LETTER_TRANSVERSE = 54;     // Letter Transverse 8 \275 x 11 in
		public const uint DMPAPER_A4_TRANSVERSE     = 55;     // A4 Transverse 210 x 297 mm
		public const uint DMPAPER_LETTER_EXTRA_TRANSVERSE = 56; // Letter Extra Transverse 9\275 x 12 in
		public const uint DMPAPER_A_PLUS            = 57;     // SuperA/SuperA/A4 227 x 356 mm
		public const uint DMPAPER_B_PLUS            = 58;     // SuperB/SuperB/A3 305 x 487 mm
		public const uint DMPAPER_LETTER_PLUS       = 59;     // Letter Plus 8.5 x 12.69 in
		public const uint DMPAPER_A4_PLUS           = 60;     // A4 Plus 210 x 330 mm
		public const uint DMPAPER_A5_TRANSVERSE     = 61;     // A5 Transverse 148 x 210 mm
		public const uint DMPAPER_B5_TRANSVERSE     = 62;     // B5 (JIS) Transverse 182 x 257 mm
		public const uint DMPAPER_A3_EXTRA          = 63;     // A3 Extra 322 x 445 mm
		public const uint DMPAPER_A5_EXTRA          = 64;     // A5 Extra 174 x 235 mm
		public const uint DMPAPER_B5_EXTRA          = 65;     // B5 (ISO) Extra 201 x 276 mm
		public const uint DMPAPER_A2                = 66;     // A2 420 x 594 mm
		public const uint DMPAPER_A3_TRANSVERSE     = 67;     // A3 Transverse 297 x 420 mm
		public const uint DMPAPER_A3_EXTRA_TRANSVERSE = 68;     // A3 Extra Transverse 322 x 445 mm
		public const uint DMPAPER_DBL_JAPANESE_POSTCARD = 69;   // Japanese Double Postcard 200 x 148 mm
		public const uint DMPAPER_A6                = 70;     // A6 105 x 148 mm
		public const uint DMPAPER_JENV_KAKU2        = 71;   	  // Japanese Envelope Kaku #2
		public const uint DMPAPER_JENV_KAKU3        = 72;     // Japanese Envelope Kaku #3
		public const uint DMPAPER_JENV_CHOU3        = 73;     // Japanese Envelope Chou #3
		public const uint DMPAPER_JENV_CHOU4        = 74;     // Japanese Envelope Chou #4
		public const uint DMPAPER_LETTER_ROTATED    = 75;   	  // Letter Rotated 11 x 8 1/2 11 in
		public const uint DMPAPER_A3_ROTATED        = 76;     // A3 Rotated 420 x 297 mm
		public const uint DMPAPER_A4_ROTATED        = 77;     // A4 Rotated 297 x 210 mm
		public const uint DMPAPER_A5_ROTATED        = 78;     // A5 Rotated 210 x 148 mm
		public const uint DMPAPER_B4_JIS_ROTATED    = 79;     // B4 (JIS) Rotated 364 x 257 mm
		public const uint DMPAPER_B5_JIS_ROTATED    = 80;     // B5 (JIS) Rotated 257 x 182 mm
		public const uint DMPAPER_JAPANESE_POSTCARD_ROTATED = 81; // Japanese Postcard Rotated 148 x 100 mm
		public const uint DMPAPER_DBL_JAPANESE_POSTCARD_ROTATED = 82; // Double Japanese Postcard Rotated 148 x 200 mm
		public const uint DMPAPER_A6_ROTATED        = 83;     // A6 Rotated 148 x 105 mm
		public const uint DMPAPER_JENV_KAKU2_ROTATED = 84;    // Japanese Envelope Kaku #2 Rotated
		public const uint DMPAPER_JENV_KAKU3_ROTATED = 85;    // Japanese Envelope Kaku #3 Rotated
		public const uint DMPAPER_JENV_CHOU3_ROTATED = 86;    // Japanese Envelope Chou #3 Rotated
		public const uint DMPAPER_JENV_CHOU4_ROTATED = 87;    // Japanese Envelope Chou #4 Rotated
		public const uint DMPAPER_B6_JIS            = 88;     // B6 (JIS) 128 x 182 mm
		public const uint DMPAPER_B6_JIS_ROTATED    = 89;     // B6 (JIS) Rotated 182 x 128 mm
		public const uint DMPAPER_12X11             = 90;     // 12 x 11 in
		public const uint DMPAPER_JENV_YOU4         = 91;	    // Japanese Envelope You #4
		public const uint DMPAPER_JENV_YOU4_ROTATED = 92;     // Japanese Envelope You #4 Rotated
		public const uint DMPAPER_P16K              = 93;     // PRC 16K 146 x 215 mm
		public const uint DMPAPER_P32K              = 94;     // PRC 32K 97 x 151 mm
		public const uint DMPAPER_P32KBIG           = 95;     // PRC 32K(Big) 97 x 151 mm
		public const uint DMPAPER_PENV_1            = 96;     // PRC Envelope #1 102 x 165 mm
		public const uint DMPAPER_PENV_2            = 97;     // PRC Envelope #2 102 x 176 mm
		public const uint DMPAPER_PENV_3            = 98;     // PRC Envelope #3 125 x 176 mm
		public const uint DMPAPER_PENV_4            = 99;     // PRC Envelope #4 110 x 208 mm
		public const uint DMPAPER_PENV_5            = 100;    // PRC Envelope #5 110 x 220 mm
		public const uint DMPAPER_PENV_6            = 101;    // PRC Envelope #6 120 x 230 mm
		public const uint DMPAPER_PENV_7            = 102;    // PRC Envelope #7 160 x 230 mm
		public const uint DMPAPER_PENV_8            = 103;    // PRC Envelope #8 120 x 309 mm
		public const uint DMPAPER_PENV_9            = 104;    // PRC Envelope #9 229 x 324 mm
		public const uint DMPAPER_PENV_10           = 105;    // PRC Envelope #10 324 x 458 mm
		public const uint DMPAPER_P16K_ROTATED      = 106;    // PRC 16K Rotated
		public const uint DMPAPER_P32K_ROTATED      = 107;    // PRC 32K Rotated
		public const uint DMPAPER_P32KBIG_ROTATED   = 108;    // PRC 32K(Big) Rotated
		public const uint DMPAPER_PENV_1_ROTATED    = 109;    // PRC Envelope #1 Rotated 165 x 102 mm
		public const uint DMPAPER_PENV_2_ROTATED    = 110;    // PRC Envelope #2 Rotated 176 x 102 mm
		public const uint DMPAPER_PENV_3_ROTATED    = 111;    // PRC Envelope #3 Rotated 176 x 125 mm
		public const uint DMPAPER_PENV_4_ROTATED    = 112;    // PRC Envelope #4 Rotated 208 x 110 mm
		public const uint DMPAPER_PENV_5_ROTATED    = 113;    // PRC Envelope #5 Rotated 220 x 110 mm
		public const uint DMPAPER_PENV_6_ROTATED    = 114;    // PRC Envelope #6 Rotated 230 x 120 mm
		public const uint DMPAPER_PENV_7_ROTATED    = 115;    // PRC Envelope #7 Rotated 230 x 160 mm
		public const uint DMPAPER_PENV_8_ROTATED    = 116;    // PRC Envelope #8 Rotated 309 x 120 mm
		public const uint DMPAPER_PENV_9_ROTATED    = 117;    // PRC Envelope #9 Rotated 324 x 229 mm
		public const uint DMPAPER_PENV_10_ROTATED   = 118;    // PRC Envelope #10 Rotated 458 x 324 m

		/// <summary>
		/// 256 equals the Windows DMPAPER_USER value. Vendor sizes are numbered above it, but not
		/// in one unbroken block; 276, 277 and 279, for example, have no name.
		/// </summary>
		public const uint DMPAPER_USER = 256;
		public const uint KMDRV_DMPAPER_B5_ISO = 267;
		public const uint KMDRV_DMPAPER_B6_ISO = 268;
		public const uint KMDRV_DMPAPER_GOVERNMENT_LETTER = 270;
		public const uint KMDRV_DMPAPER_FOOLSCAP = 271;
		public const uint KMDRV_DMPAPER_UK_QUARTO = 272;
		public const uint KMDRV_DMPAPER_8K = 273;
		public const uint KMDRV_DMPAPER_16K = 274;
		public const uint KMDRV_DMPAPER_KAI32 = 275;
		public const uint KMDRV_DMPAPER_12X18 = 278;
		public const uint KMDRV_DMPAPER_220330MM = 280;
		public const uint KMDRV_DMPAPER_4X6_POSTCARD = 281;
		public const uint KMDRV_DMPAPER_8QTR13 = 282;
		public const uint KMDRV_DMPAPER_8HQ13QTR = 283;
		public const uint KMDRV_DMPAPER_A4W = 284;
		public const uint KMDRV_DMPAPER_A5W = 285;
		public const uint KMDRV_DMPAPER_B4W = 286;
		public const uint KMDRV_DMPAPER_B5W = 287;
		public const uint KMDRV_DMPAPER_11X17W = 288;
		public const uint KMDRV_DMPAPER_8HALF11W = 290;
		public const uint KMDRV_DMPAPER_5HALF8HALFW = 291;
		public const uint KMDRV_DMPAPER_OFICIO_MEXICO = 295;
		public const uint KMDRV_DMPAPER_KAI8 = 300;
		public const uint KMDRV_DMPAPER_KAI16 = 301;
		public const uint KMDRV_DMPAPER_11X14 = 302;
		public const uint KMDRV_DMPAPER_COMMERCIAL = 303;
		public const uint KMDRV_DMPAPER_A0 = 304;
		public const uint KMDRV_DMPAPER_A1 = 305;
		public const uint KMDRV_DMPAPER_B1_JIS = 306;
		public const uint KMDRV_DMPAPER_B2_JIS = 307;
		public const uint KMDRV_DMPAPER_B3_JIS = 308;
		public const uint KMDRV_DMPAPER_B1_ISO = 309;
		public const uint KMDRV_DMPAPER_B2_ISO = 310;
		public const uint KMDRV_DMPAPER_B3_ISO = 311;
		public const uint KMDRV_DMPAPER_13X19 = 312;
		public const uint KMDRV_DMPAPER_SRA3 = 494;
		public const uint KMDRV_DMPAPER_SRA4 = 495;
		public const uint KMDRV_DMPAPER_12X18W = 496;
		public const uint KMDRV_DMPAPER_B4W_ISO = 497;
		public const uint KMDRV_DMPAPER_B5W_ISO = 498;
		public const uint KMDRV_DMPAPER_TABSIZE_LETTER = 499;
		public const uint KMDRV_DMPAPER_TABSIZE_A4 = 500;
		public const uint KMDRV_DMPAPER_TABSIZE_LETTER_S = 501;
		public const uint KMDRV_DMPAPER_TABSIZE_A4_S = 502;
		public const uint KMDRV_DMPAPER_TABSIZE_A415MM = 503;
		public const uint KMDRV_DMPAPER_A3W = 504;
		/// <summary>
		/// The ten user paper slots run 512 to 521. Slot n is 511 + n, so slot 07 is 518.
		/// </summary>
		public const uint KMDRV_DMPAPER_USERPAPER_01 = 512;
		public const uint KMDRV_DMPAPER_USERPAPER_02 = 513;
		public const uint KMDRV_DMPAPER_USERPAPER_03 = 514;
		public const uint KMDRV_DMPAPER_USERPAPER_04 = 515;
		public const uint KMDRV_DMPAPER_USERPAPER_05 = 516;
		public const uint KMDRV_DMPAPER_USERPAPER_06 = 517;
		public const uint KMDRV_DMPAPER_USERPAPER_07 = 518;
		public const uint KMDRV_DMPAPER_USERPAPER_08 = 519;
		public const uint KMDRV_DMPAPER_USERPAPER_09 = 520;
		public const uint KMDRV_DMPAPER_USERPAPER_10 = 521;
		/// <summary>
		/// These three are listed after the user papers, but their values are 313 to 315, between
		/// KMDRV_DMPAPER_13X19 (312) and KMDRV_DMPAPER_SRA3 (494). Position in this list says
		/// nothing about value order.
		/// </summary>
		public const uint KMDRV_DMPAPER_ENVELOPE_YOU1 = 313;
		public const uint KMDRV_DMPAPER_ENVELOPE_YOU3 = 314;
		public const uint KMDRV_DMPAPER_JENV_KAKU1 = 315;


		/// <summary>
		/// The output paper choices 356 to 358 share no value with any paper size defined above, so
		/// a single list can hold both kinds.
		/// </summary>
		public const uint KMDRV_OUTPAPER_AUTO = 356;
		public const uint KMDRV_OUTPAPER_USE_PAPERSIZE = 357;
		public const uint KMDRV_OUTPAPER_PAPERSIZE_TWICE = 358;
#endregion

#region		=== KMDrvAPI.dll User Paper ===========================
		public const uint KMDRV_UNIT_MM = 0;           //mm
		public const uint KMDRV_UNIT_INCH = 1;         //Inch
#endregion

#region		=== KMDrvAPI.dll User Paper Unit Form =================
		public const uint KMDRV_USERPAPER_UNITFORM_NOTSUPPORT = 0;      //Don't Support
		public const uint KMDRV_USERPAPER_UNITFORM_TYPE1 = 1;           //Type1
		public const uint KMDRV_USERPAPER_UNITFORM_TYPE2 = 2;           //Type2
#endregion

#region		=== KMDrvAPI.dll Zoom =================================
		public const uint KMDRV_ZOOM_MANUAL = 0;   //Manual
		public const uint KMDRV_ZOOM_AUTO = 1;     //Auto
        /// <summary>
        /// KMDRV_ZOOM_SEPARATE pairs with KMDRV_DC_ZOOM_SEPARATE (227). That ID lies above the
        /// version 5 mark of 226, so older drivers have no ID to report it.
        /// </summary>
        public const uint KMDRV_ZOOM_SEPARATE = 2; //Distinguish between 75 % or 85 %
#endregion

#region		=== KMDrvAPI.dll Input Tray ===========================
		/// <summary>
		/// AUTO (7) and MANUAL (4) equal the Windows DMBIN_AUTO and DMBIN_MANUAL values. The
		/// numbered trays start just above DMBIN_USER (256): tray n is 256 + n, so tray 8 is 264.
		/// The list is not in value order, since MANUAL sits among the numbered trays.
		/// </summary>
		public const uint KMDRV_INTRAY_AUTO = 7;   //Auto
		public const uint KMDRV_INTRAY_1 = 257;    //Tray 1
		public const uint KMDRV_INTRAY_2 = 258;    //Tray 2
		public const uint KMDRV_INTARY_3 = 259;    //Tray 3
		public const uint KMDRV_INTRAY_4 = 260;    //Tray 4
		public const uint KMDRV_INTRAY_5 = 261;    //Tray 5
		/// <summary>
		/// LCT at 1000 lies outside the 257-and-up tray run, so arithmetic on tray numbers must
		/// treat it separately.
		/// </summary>
		public const uint KMDRV_INTRAY_LCT = 1000; //LCT (Sarnsung's Size Option)
		public const uint KMDRV_INTRAY_MANUAL = 4; //Manual 
		public const uint KMDRV_INTRAY_6 = 262;    //Tray 6
		public const uint KMDRV_INTRAY_7 = 263;    //Tray 7
		public const uint KMDRV_INTRAY_8 = 264;    //Tray 8
#endregion

#region		=== KMDrvAPI.dll Material Type ========================
		/// <summary>
		/// AUTO and NOSETTING share 256. The two names cannot both be case labels in one switch,
		/// and a 256 read back cannot show which name was meant.
		/// </summary>
		public const uint KMDRV_MEDIATYPE_AUTO = 256;               //Auto
		public const uint KMDRV_MEDIATYPE_NOSETTING = 256;          //NoSetting
		public const uint KMDRV_MEDIATYPE_PLAIN = 257;              //Plain Paper
		public const uint KMDRV_MEDIATYPE_POSTCARD = 258;           //Recycled Paper
		public const uint KMDRV_MEDIATYPE_ENVELOPE = 259;           //Envelope
		public const uint KMDRV_MEDIATYPE_LETTERHEAD = 260;         //Letter head
		public const uint KMDRV_MEDIATYPE_SINGLESIDED = 261;        //Preprinted Paper
		public const uint KMDRV_MEDIATYPE_THICK = 262;              //Labels
		public const uint KMDRV_MEDIATYPE_THICK1 = 263;             //Bond
		public const uint KMDRV_MEDIATYPE_THICK2 = 264;             //Recycled paper
		public const uint KMDRV_MEDIATYPE_THICK3 = 265;             //Letter head
		public const uint KMDRV_MEDIATYPE_THICK4 = 266;             //Color Paper
		public const uint KMDRV_MEDIATYPE_THICK1PLUS = 267;         //Thick Paper(131g/m2 - 162g/m2)
		public const uint KMDRV_MEDIATYPE_COATED = 268;             //Thick Paper(163g/m2 - 210g/m2)
		public const uint KMDRV_MEDIATYPE_COATED2 = 269;            //Recycled paper
		public const uint KMDRV_MEDIATYPE_RECYCLED = 270;           //Labels
		public const uint KMDRV_MEDIATYPE_LABELS = 271;             //Thick Paper(Heavy)(211g/m2 - 244g/m2)
		public const uint KMDRV_MEDIATYPE_COATEDA = 272;            //Thick Paper(Heavy)(245g/m2 - 300g/m2)
		public const uint KMDRV_MEDIATYPE_COATEDB = 273;            //Thick Paper(131g/m2 - 162g/m2)
		public const uint KMDRV_MEDIATYPE_FINE = 274;               //Vinyl
		public const uint KMDRV_MEDIATYPE_FINE1 = 275;              //Postcard
		public const uint KMDRV_MEDIATYPE_FINE2 = 276;              //Postcard-paper
		public const uint KMDRV_MEDIATYPE_BOOKNEWS = 277;           //Recycled paper
		public const uint KMDRV_MEDIATYPE_EMBOSSED = 278;           //Letter head
		public const uint KMDRV_MEDIATYPE_BLANKINSERT = 279;        //Color Paper
		public const uint KMDRV_MEDIATYPE_THIN = 280;               //Matte
		public const uint KMDRV_MEDIATYPE_TRACE = 281;              //Glossy
		public const uint KMDRV_MEDIATYPE_TAB = 282;                //Overhead transparency
		public const uint KMDRV_MEDIATYPE_PLAINPAPER_2ND = 283;     //Plain Paper(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_THICK1_2ND = 284;         //Bond(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_THICK2_2ND = 285;         //Recycled paper(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_THICK3_2ND = 286;         //Letter head(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_THICK4_2ND = 287;         //Color Paper(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_THICK1PLUS_2ND = 288;     //Thick1+(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_SPECIAL = 289;            //Custom paper
		public const uint KMDRV_MEDIATYPE_SPECIAL1 = 290;           //Letter head2
		public const uint KMDRV_MEDIATYPE_SPECIAL2 = 291;           //Color Paper2
		public const uint KMDRV_MEDIATYPE_COLOR = 292;              //Colour Paper
		public const uint KMDRV_MEDIATYPE_OHP = 293;                //OHP Paper
		public const uint KMDRV_MEDIATYPE_OHP2 = 294;               //OHP paper2
		public const uint KMDRV_MEDIATYPE_LIMITED_A = 295;          //Restricted media type A
		public const uint KMDRV_MEDIATYPE_LIMITED_B = 296;          //Restricted media type B
		public const uint KMDRV_MEDIATYPE_LIMITED_C = 297;          //Restricted media type C
		public const uint KMDRV_MEDIATYPE_LIMITED_D = 298;          //Restricted media type D
		public const uint KMDRV_MEDIATYPE_LIMITED_E = 299;          //Restricted media type E
		public const uint KMDRV_MEDIATYPE_LIMITED_F = 300;          //Restricted media type F
		public const uint KMDRV_MEDIATYPE_LIMITED_G = 301;          //Restricted media type G
		public const uint KMDRV_MEDIATYPE_LIMITED_H = 302;          //Restricted media type H
		public const uint KMDRV_MEDIATYPE_LIMITED_I = 303;          //Restricted media type I
		public const uint KMDRV_MEDIATYPE_LIMITED_J = 304;          //Restricted media type J
		public const uint KMDRV_MEDIATYPE_LIMITED_K = 305;          //Restricted media type K
		public const uint KMDRV_MEDIATYPE_LIMITED_L = 306;          //Restricted media type L
		public const uint KMDRV_MEDIATYPE_LIMITED_M = 307;          //Restricted media type M
		public const uint KMDRV_MEDIATYPE_THIN_2ND = 308;           //THIN(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_EMBOSSED1 = 309;          //Embossed type 1
		public const uint KMDRV_MEDIATYPE_RECYCLED_2ND = 310;       //Recycled(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_PLAINEX = 311;            //Plain Paper Extra
		public const uint KMDRV_MEDIATYPE_PLAINEX_2ND = 312;        //Plain Paper Extra(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_COATED1PLUS = 313;        //Thick Paper(164g/m2 - 210g/m2)
		/// <summary>
		/// COATEDPLUS repeats 313 from COATED1PLUS, so the same switch restriction applies.
		/// </summary>
		public const uint KMDRV_MEDIATYPE_COATEDPLUS = 313;
		public const uint KMDRV_MEDIATYPE_PLAINPLUS = 331;          //Plain Paper +
		public const uint KMDRV_MEDIATYPE_PLAINPLUS_2ND = 332;      //Plain Paper +(2nd TRAY)
		/// <summary>
		/// User media run 501 to 516. Custom media run 1001 to 1020, and the second-tray copy of
		/// custom media n is 1020 + n, so custom 05 on the second tray is 1025.
		/// </summary>
		public const uint KMDRV_MEDIATYPE_USER = 501;               //User Defined Media
		public const uint KMDRV_MEDIATYPE_USER1 = 502;              //User Defined 1
		public const uint KMDRV_MEDIATYPE_USER2 = 503;              //User Defined 2
		public const uint KMDRV_MEDIATYPE_USER3 = 504;              //User Defined 3
		public const uint KMDRV_MEDIATYPE_USER1_PLAIN = 505;        //User Defined 1(Plain Paper)
		public const uint KMDRV_MEDIATYPE_USER2_PLAIN = 506;        //User Defined 2(Plain Paper)
		public const uint KMDRV_MEDIATYPE_USER3_THICK1 = 507;       //User Defined 3(Bond)
		public const uint KMDRV_MEDIATYPE_USER4_THICK1PLUS = 508;   //User Defined 4(Thick1+)
		public const uint KMDRV_MEDIATYPE_USER5_THICK2 = 509;       //User Defined 5(Recycled paper)
		public const uint KMDRV_MEDIATYPE_USER6_THICK3 = 510;       //User Defined 6(Letter head)
		public const uint KMDRV_MEDIATYPE_USER1_PLAIN_2ND = 511;    //User Defined 1(Plain Paper 2nd TRAY)
		public const uint KMDRV_MEDIATYPE_USER2_PLAIN_2ND = 512;    //User Defined 2(Plain Paper 2nd TRAY)
		public const uint KMDRV_MEDIATYPE_USER3_THICK1_2ND = 513;   //User Defined 3(Bond 2nd TRAY)
		public const uint KMDRV_MEDIATYPE_USER4_THICK1PLUS_2ND = 514;   //User Defined 4(Thick1+ 2nd TRAY)
		public const uint KMDRV_MEDIATYPE_USER5_THICK2_2ND = 515;   //User Defined 5(Recycled paper 2nd TRAY)
		public const uint KMDRV_MEDIATYPE_USER6_THICK3_2ND = 516;   //User Defined 6(Letter head 2nd TRAY)   
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_01 = 1001;    //Custom Media 01
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_02 = 1002;    //Custom Media 02
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_03 = 1003;    //Custom Media 03
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_04 = 1004;    //Custom Media 04
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_05 = 1005;    //Custom Media 05
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_06 = 1006;    //Custom Media 06
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_07 = 1007;    //Custom Media 07
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_08 = 1008;    //Custom Media 08
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_09 = 1009;    //Custom Media 09
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_10 = 1010;    //Custom Media 10
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_11 = 1011;    //Custom Media 11
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_12 = 1012;    //Custom Media 12
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_13 = 1013;    //Custom Media 13
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_14 = 1014;    //Custom Media 14
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_15 = 1015;    //Custom Media 15
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_16 = 1016;    //Custom Media 16
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_17 = 1017;    //Custom Media 17
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_18 = 1018;    //Custom Media 18
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_19 = 1019;    //Custom Media 19
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_20 = 1020;    //Custom Media 20
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_01_2ND = 1021;//Custom Media 01(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_02_2ND = 1022;//Custom Media 02(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_03_2ND = 1023;//Custom Media 03(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_04_2ND = 1024;//Custom Media 04(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_05_2ND = 1025;//Custom Media 05(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_06_2ND = 1026;//Custom Media 06(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_07_2ND = 1027;//Custom Media 07(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_08_2ND = 1028;//Custom Media 08(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_09_2ND = 1029;//Custom Media 09(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_10_2ND = 1030;//Custom Media 10(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_11_2ND = 1031;//Custom Media 11(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_12_2ND = 1032;//Custom Media 12(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_13_2ND = 1033;//Custom Media 13(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_14_2ND = 1034;//Custom Media 14(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_15_2ND = 1035;//Custom Media 15(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_16_2ND = 1036;//Custom Media 16(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_17_2ND = 1037;//Custom Media 17(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_18_2ND = 1038;//Custom Media 18(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_19_2ND = 1039;//Custom Media 19(2nd TRAY)
		public const uint KMDRV_MEDIATYPE_CUSTOMMEDIA_20_2ND = 1040;//Custom Media 20(2nd TRAY)
#endregion

#region		=== KMDrvAPI.dll Material Info ========================
		/// <summary>
		/// Weight, colour and pre-punched are separate bits, so 1 | 2 = 3 covers weight and colour
		/// together.
		/// </summary>
		public const uint KMDRV_BIT_MEDIAWEIGHT = 1;         //Material weight
		public const uint KMDRV_BIT_MEDIACOLOR = 2;          //Material color
		public const uint KMDRV_BIT_MEDIAPREPUNCHED = 4;     //Step Paper TYPE
#endregion

#region		=== KMDrvAPI.dll Material Weight ======================
		/// <summary>
		/// The weight and colour codes start at 257, which means no setting. Neither 0 nor 256
		/// belongs to these sets.
		/// </summary>
		public const uint KMDRV_MEDIAWEIGHT_NOSETTING   = 257;   //No Setting
		public const uint KMDRV_MEDIAWEIGHT_40_49       = 258;   //40～49 g/m2
		public const uint KMDRV_MEDIAWEIGHT_50_61       = 259;   //50～61 g/m2
		public const uint KMDRV_MEDIAWEIGHT_62_71       = 260;   //62～71 g/m2
		public const uint KMDRV_MEDIAWEIGHT_72_91       = 261;   //72～91 g/m2
		public const uint KMDRV_MEDIAWEIGHT_72_80       = 262;   //72～80 g/m2
		public const uint KMDRV_MEDIAWEIGHT_81_91       = 263;   //81～91 g/m2
		public const uint KMDRV_MEDIAWEIGHT_92_130      = 264;   //92～130 g/m2
		public const uint KMDRV_MEDIAWEIGHT_131_161     = 265;   //131～161 g/m2
		public const uint KMDRV_MEDIAWEIGHT_162_209     = 266;   //162～209 g/m2
		public const uint KMDRV_MEDIAWEIGHT_210_244     = 267;   //210～244 g/m2
		public const uint KMDRV_MEDIAWEIGHT_245_300     = 268;   //245～300 g/m2
		public const uint KMDRV_MEDIAWEIGHT_301_350     = 269;   //301～350 g/m2
#endregion

#region		=== KMDrvAPI.dll Material Color =======================
		public const uint KMDRV_MEDIACOLOR_NOSETTING	= 257;   //No setting
		public const uint KMDRV_MEDIACOLOR_WHITE		= 258;   //White
		public const uint KMDRV_MEDIACOLOR_CLEAR		= 259;   //Transparent
		public const uint KMDRV_MEDIACOLOR_YELLOW		= 260;   //Yellow
		public const uint KMDRV_MEDIACOLOR_PINK			= 261;   //Pink
		public const uint KMDRV_MEDIACOLOR_BLUE			= 262;   //Blue
		public const uint KMDRV_MEDIACOLOR_GREEN		= 263;   //Green
#endregion

#region		=== KMDrvAPI.dll Step Paper ===========================
		public const uint KMDRV_MEDIAPREPUNCHED_OFF		= 0;     //Off
		public const uint KMDRV_MEDIAPREPUNCHED_ON      = 1;     //On
#endregion

#region		=== KMDrvAPI.dll Output Method ========================
		/// <summary>
		/// KMDRV_DC_OUTPUTMETHOD_TYPE reports one of these. Type 1 goes with the methods 0x00 to
		/// 0x04 and type 2 with 0x07 to 0x0c.
		/// </summary>
		public const uint KMDRV_OUTPUTMETHOD_NOTSUPPORT = 0;       //Not Support
		public const uint KMDRV_OUTPUTMETHOD_TYPE_1     = 1;       //Output Method Type 1
		public const uint KMDRV_OUTPUTMETHOD_TYPE_2     = 2;       //Output Method Type 2

		//Output Method Type1
		public const uint KMDRV_OUTPUTMETHOD_NORMALPRINT = 0x00;    //Normal Print
		public const uint KMDRV_OUTPUTMETHOD_STOREJOB    = 0x01;    //Store Job
		public const uint KMDRV_OUTPUTMETHOD_PRINTHOLD   = 0x02;    //Print And Hold
		public const uint KMDRV_OUTPUTMETHOD_SECUREPRINT = 0x03;    //Secure Print
		public const uint KMDRV_OUTPUTMETHOD_TRYPRINT    = 0x04;    //Try Print

		//Output Method Type2
		public const uint KMDRV_OUTPUTMETHOD_SAVEBOX          = 0x07;    //Save Job in Box
		public const uint KMDRV_OUTPUTMETHOD_SAVEBOXANDPRINT  = 0x08;    //Save Job in Box and Print
		public const uint KMDRV_OUTPUTMETHOD_WAITMODE         = 0x09;    //Wait Mode
		public const uint KMDRV_OUTPUTMETHOD_PROOFPRINT       = 0x0a;    //Proof Print
		public const uint KMDRV_OUTPUTMETHOD_TOUCHANDPRINT    = 0x0b;    //Touch And Print
		public const uint KMDRV_OUTPUTMETHOD_EASY_SECUREPRINT = 0x0c;    //Easy Secure Print

#endregion

#region		=== KMDrvAPI.dll Cpmpounds Settings ===================					
		/// <summary>
		/// These bits are OR'd into dwFields of the output-method structures, one per string field.
		/// Job name plus password is 0x01 | 0x02 = 0x03.
		/// </summary>
		public const uint KMDRV_BIT_OUTPUTMETHOD_JOBNAME   = 0x01;   //Jobname Enable
		public const uint KMDRV_BIT_OUTPUTMETHOD_PASSWORD  = 0x02;   //Password Enable
		public const uint KMDRV_BIT_OUTPUTMETHOD_SECUREID  = 0x04;   //Secure ID Enable
		public const uint KMDRV_BIT_OUTPUTMETHOD_SECUREPWD = 0x08;   //Secure ID Password Enable
		public const uint KMDRV_BIT_OUTPUTMETHOD_BOXFNAME  = 0x10;   //BOX Filename Enable
		public const uint KMDRV_BIT_OUTPUTMETHOD_BOXNUM    = 0x20;   //BOX Number Enable
		/// <summary>
		/// The Easy Secure bits 0x40 and 0x80 refer to szEasySecureID and szEasySecurePassword.
		/// Only KMDRV_OUTPUTMETHOD_INFO carries those fields; KMDRV_OUTPUTMETHOD_INFO_V1_4 ends at
		/// szBoxNumber.
		/// </summary>
		public const uint KMDRV_BIT_OUTPUTMETHOD_EASY_SECUREID  = 0x40;   //Easy Secure ID Enable
		public const uint KMDRV_BIT_OUTPUTMETHOD_EASY_SECUREPWD = 0x80;   //Easy Secure ID Password Enable
#endregion

#region		=== KMDrvAPI.dll Jobname ===============================
		public const uint KMDRV_JOBNAME_AUTO = 0;            //Auto
		public const uint KMDRV_JOBNAME_CUSTOM = 1;          //Custom
#endregion

#region		=== KMDrvAPI.dll Name Length Style ====================
		/// <summary>
		/// A length range from the matching _LENGTH_RANGE capability is counted in the unit named
		/// here. Under KMDRV_LENSTYLE_CHAR the count is of characters. Under the byte styles it is
		/// of encoded bytes. Under KMDRV_LENSTYLE_BYTE_UTF8, an ASCII character costs one byte and
		/// a character outside ASCII costs two to four. A 16-byte limit therefore holds 16 ASCII
		/// letters but only 5 three-byte characters.
		/// </summary>
		public const uint KMDRV_LENSTYLE_NOTSUPPORT = 0;      //Don't Support
		public const uint KMDRV_LENSTYLE_CHAR = 1;            //Character Unit
		public const uint KMDRV_LENSTYLE_BYTE = 2;            //Byte Unit
		public const uint KMDRV_LENSTYLE_BYTE_UTF8 = 3;       //Byte Unit(UTF-8)
#endregion

#region		=== KMDrvAPI.dll User Authentication ==================
		/// <summary>
		/// These numbers are not in the order their names suggest: INTERSV is 3 and ENGINEANDGSV is
		/// 4. The device-option set KMDRV_DEVOPT_DEVUSERAUTHENTIC_ uses 3 for engine plus general
		/// server and 4 for internal server. A value therefore cannot be copied between the two
		/// sets; it has to be mapped name by name. Only 0, 1, 2 and 5 mean the same thing in both.
		/// </summary>
		public const uint KMDRV_USERAUTH_DISABLE = 0;         //Don't Use
		public const uint KMDRV_USERAUTH_ENGINE = 1;          //Use Authentication Engine
		public const uint KMDRV_USERAUTH_GENERALSV = 2;       //Use General Server
		public const uint KMDRV_USERAUTH_ENGINEANDGSV = 4;    //Use Authentication Engine and General Server
		public const uint KMDRV_USERAUTH_INTERSV = 3;         //Use Internal Server
		public const uint KMDRV_USERAUTH_ENGINEANDINTERSV = 5;//Use Authentication Engine and Internal Server
#endregion

#region		=== KMDrvAPI.dll Account Tracking =====================
		public const uint KMDRV_ACCOUNTTRACK_DISABLE = 0;     //Don't Use
		public const uint KMDRV_ACCOUNTTRACK_ENABLE = 1;      //Use
#endregion

#region		=== KMDrvAPI.dll Authentication Setting ===============
		/// <summary>
		/// These are bits for dwFields of the authentication structures. Each is a distinct power
		/// of two from 1 to 64, and they are OR'd together, so user type plus department name is 1
		/// | 8 = 9. KMDRV_BIT_AUTHENGINE (64) covers dwAuthEngine, which only
		/// KMDRV_AUTHSETTING_INFO carries, not KMDRV_AUTHSETTING_INFO_V1.
		/// </summary>
		public const uint  KMDRV_BIT_USERTYPE = 1;            //Type of User Setting	
		public const uint  KMDRV_BIT_RCPTUSERNAME = 2;        //Recipient user-name Setting	
		public const uint  KMDRV_BIT_RCPTPASSWORD = 4;        //Recipient user-name pass word Setting	
		public const uint  KMDRV_BIT_DEPTNAME = 8;            //Department-name Setting	
		public const uint  KMDRV_BIT_DEPTPASSWORD = 16;       //Department-name pass word Setting	
		public const uint  KMDRV_BIT_SVSETTING	= 32;         //Server Setting
		public const uint  KMDRV_BIT_AUTHENGINE = 64;         //Authentication Engine Setting

		public const uint KMDRV_USER_PUBLIC = 0;                   //Public
		public const uint KMDRV_USER_RECIPIENT = 1;                //Recipient

		/// <summary>
		/// Server IDs run 1 to 20 and then jump to 101. 0 is not a server here, and 21 to 100 have
		/// no constant.
		/// </summary>
		public const uint KMDRV_SERVER_01 = 1;                     //Server K
		public const uint KMDRV_SERVER_02 = 2;                     //Server KC
		public const uint KMDRV_SERVER_03 = 3;                     //Server KCC
		public const uint KMDRV_SERVER_04 = 4;                     //Server KCU
		public const uint KMDRV_SERVER_05 = 5;                     //Server KCE
		public const uint KMDRV_SERVER_06 = 6;                     //Server CC-S
		public const uint KMDRV_SERVER_07 = 7;                     //Server KNike
		public const uint KMDRV_SERVER_08 = 8;                     //Server KS
		public const uint KMDRV_SERVER_09 = 9;                     //Server CCK
		public const uint KMDRV_SERVER_10 = 10;                    //Server NK2
		public const uint KMDRV_SERVER_11 = 11;                    //Server NK1
		public const uint KMDRV_SERVER_12 = 12;                    //Server NK0
		public const uint KMDRV_SERVER_13 = 13;                    //Server KC2
		public const uint KMDRV_SERVER_14 = 14;                    //Server KC1
		public const uint KMDRV_SERVER_15 = 15;                    //Server KC0
		public const uint KMDRV_SERVER_16 = 16;                    //Server GCD8 Ver 9.0.0.0
		public const uint KMDRV_SERVER_17 = 17;                    //Server GCDs Ver 9.0.0.0
		public const uint KMDRV_SERVER_18 = 18;                    //Server GCDs Ver 100.10.0
		public const uint KMDRV_SERVER_19 = 19;                    //Server GCDs Ver 100.10.0 DB
		public const uint KMDRV_SERVER_20 = 20;                    //Server GCD8 Ver 9.0.0.0 DB
		public const uint KMDRV_SERVER_101 = 101;
#endregion

#region		=== KMDrvAPI.dll Authentication Setting 2 =============
		/// <summary>
		/// These three pairs are separate switches, each using 0 for off and 1 for on.
		/// </summary>
		public const uint KMDRV_USERAUTH_VERIFY_OFF = 0;          //OFF
		public const uint KMDRV_USERAUTH_VERIFY_ON = 1;           //ON

		public const uint KMDRV_SINGLESIGNON_OFF = 0;             //OFF
		public const uint KMDRV_SINGLESIGNON_ON = 1;              //ON

		public const uint KMDRV_AUTH_ENGINE_OFF = 0;              //OFF
		public const uint KMDRV_AUTH_ENGINE_ON = 1;               //ON
#endregion

#region		=== KMDrvAPI.dll Collate ==============================
		public const uint KMDRV_COLLATE_OFF = 0;                  //Off
		public const uint KMDRV_COLLATE_ON = 1;                   //On
#endregion

#region		=== KMDrvAPI.dll Job Offset ===========================						
		public const uint KMDRV_JOBOFFSET_OFF = 0;                //Off
		public const uint KMDRV_JOBOFFSET_ON = 1;                 //On

		public const uint KMDRV_JOBOFFSET_ON_DETAIL = 2;          //On Detail
		/// <summary>
		/// The collate-on and collate-off offset sets are numbered differently. Collate-on starts
		/// at 1 and collate-off at 0. The value 1 therefore means every copy when collate is on,
		/// but answering yes to the collation question when collate is off. A value can only be
		/// read together with the collate setting it belongs to.
		/// </summary>
		public const uint KMDRV_OFFSET_COLLATEON_COPIES        = 1;  //Collate=ON, Every copies
		public const uint KMDRV_OFFSET_COLLATEON_SHEETS_COPIESOFF = 2;  //Collate=ON, Every sheets, Reply 'no' to the inquiry aboue collation
		public const uint KMDRV_OFFSET_COLLATEON_SHEETS_COPIESON  = 3;  //Collate=ON, Every sheets, Reply 'yes' to the inquiry aboue collation

		public const uint KMDRV_OFFSET_COLLATEOFF_SHEETS_COPIES_REPLYOFF = 0; //Collate=OFF, Every sheets, Reply 'no' to the inquiry aboue collation
		public const uint KMDRV_OFFSET_COLLATEOFF_SHEETS_COPIES_REPLYON  = 1; //Collate=OFF, Every sheets, Reply 'yes' to the inquiry aboue collation
#endregion

#region		=== KMDrvAPI.dll Nup/Poster ===========================						
		/// <summary>
		/// The Nup values follow a hex pattern. The low four bits give the layout: 1 for 2-up, 2
		/// for 4-up, 3 for 6-up, 4 for 9-up, 5 for 16-up. The high four bits give the page order.
		/// For example, 0x52 (82) is 4-up running down from the upper left, and 0x11 (17) is 2-up
		/// right to left. The posters 2x2 to 4x4 use 7 to 9 with the high bits clear, so their low
		/// bits never collide with an Nup layout.
		/// </summary>
		public const uint KMDRV_NUPPOSTER_OFF           = 0;  //Off
		public const uint KMDRV_NUPPOSTER_2UP_L_TO_R    = 1;  //2up left to right
		public const uint KMDRV_NUPPOSTER_2UP_R_TO_L    = 17; //2up right to left
		public const uint KMDRV_NUPPOSTER_2UP_U_TO_D    = 33; //2up up to down
		public const uint KMDRV_NUPPOSTER_2UP_D_TO_U    = 49; //2up down to up
		public const uint KMDRV_NUPPOSTER_4UP_LT_TO_R   = 66; //4up left to right (when landscape 4up upper left to lower left)
		public const uint KMDRV_NUPPOSTER_4UP_LT_TO_D   = 82; //4up Upper left down (when landscape 4up upper left to upper right)
		public const uint KMDRV_NUPPOSTER_4UP_RT_TO_L   = 98; //4up right to left (when landscape 4up upper right to lower right)
		public const uint KMDRV_NUPPOSTER_4UP_RT_TO_D   = 114;//4up right down (when landscape 4up upper right to lower left)
		public const uint KMDRV_NUPPOSTER_6UP_LT_TO_R   = 67; //6up left to right (when landscape 6up upper-left to the lower right)
		public const uint KMDRV_NUPPOSTER_6UP_LT_TO_D   = 83; //6up left to right (when landscape 6up upper-left to the lower left)
		public const uint KMDRV_NUPPOSTER_6UP_RT_TO_L   = 99; //6up left to right (when landscape 6up upper-right to the upper left)
		public const uint KMDRV_NUPPOSTER_6UP_RT_TO_D   = 115;//6up left to right (when landscape 6up upper-right to the lower right)
		public const uint KMDRV_NUPPOSTER_9UP_LT_TO_R   = 68; //9up left to right (when landscape 6up upper-left to the lower right)
		public const uint KMDRV_NUPPOSTER_9UP_LT_TO_D   = 84; //9up left to right (when landscape 6up upper-left to the lower left)
		public const uint KMDRV_NUPPOSTER_9UP_RT_TO_L   = 100;//9up left to right (when landscape 6up upper-right to the upper left)
		public const uint KMDRV_NUPPOSTER_9UP_RT_TO_D   = 116;//9up left to right (when landscape 6up upper-right to the lower right)
		public const uint KMDRV_NUPPOSTER_16UP_LT_TO_R  = 69; //16up left to right (when landscape 6up upper-left to the lower right)
		public const uint KMDRV_NUPPOSTER_16UP_LT_TO_D  = 85; //16up left to right (when landscape 6up upper-left to the lower left)
		public const uint KMDRV_NUPPOSTER_16UP_RT_TO_L  = 101;//16up left to right (when landscape 6up upper-right to the upper left)
		public const uint KMDRV_NUPPOSTER_16UP_RT_TO_D  = 117;//16up left to right (when landscape 6up upper-right to the lower right)
		public const uint KMDRV_NUPPOSTER_2X2           = 7;  //2x2
		public const uint KMDRV_NUPPOSTER_3X3           = 8;  //3x3
		public const uint KMDRV_NUPPOSTER_4X4           = 9;  //4x4
#endregion

#region		=== KMDrvAPI.dll Nup Edges =============================						
		//Bit0
		public const uint KMDRV_NUPBORDER_OFF           = 0;  //Off
		public const uint KMDRV_NUPBORDER_FRAME         = 1;  //Frame
		public const uint KMDRV_NUPBORDER_LINE          = 2;  //Line
#endregion

#region		=== KMDrvAPI.dll Poster Index Line Function ============						
		public const uint KMDRV_POSTERMARGINLINE_OFF    = 0;  //Off
		public const uint KMDRV_POSTERMARGINLINE_ON     = 1;  //On
#endregion

#region		=== KMDrvAPI.dll Rotate180 =============================						
		/// <summary>
		/// KMDRV_ROTATE180_SPECIFIC (4) has its own capability, KMDRV_DC_ROTATE180SPECIFIC (216).
		/// That ID lies above the version 4 mark of 211, so older drivers have no ID to report it.
		/// </summary>
		public const uint KMDRV_ROTATE180_OFF       = 0;  //Off
		public const uint KMDRV_ROTATE180_ON        = 1;  //On
		public const uint KMDRV_ROTATE180_PORTRAIT  = 2;  //Rotation Orientation = Only Portrait
		public const uint KMDRV_ROTATE180_LANDSCAPE = 3;  //Rotation Orientation = Only Landscape
		public const uint KMDRV_ROTATE180_SPECIFIC  = 4;  //Rotate 180 degree only one side of the body
		//Orentation
		public const uint KMDRV_ORIENT_PORTRAIT     = 1;  //Portrait
		public const uint KMDRV_ORIENT_LANDSCAPE    = 2;  //Landscape
		/// <summary>
		/// BOTH is PORTRAIT | LANDSCAPE, 1 | 2 = 3.
		/// </summary>
		public const uint KMDRV_ORIENT_BOTH         = 3;  //Landscape Portrait
#endregion

#region		=== KMDrvAPI.dll Save Blank Paper ======================						
		public const uint KMDRV_SAVEBLANKPAPER_OFF  = 0;  //Off
		public const uint KMDRV_SAVEBLANKPAPER_ON   = 1;  //On
#endregion

#region		=== KMDrvAPI.dll Booklet Type ==========================						
		public const uint KMDRV_BOOKLETTYPE_NOTSUPPORT = 0; //Not Support
		public const uint KMDRV_BOOKLETTYPE_TYPE1      = 1; //Booklet Type1
		public const uint KMDRV_BOOKLETTYPE_TYPE2      = 2; //Booklet Type2
#endregion

#region		=== KMDrvAPI.dll Double Sides ==========================						
		/// <summary>
		/// Simplex and duplex start at 1, so 0 is not a sides value.
		/// </summary>
		public const uint KMDRV_DOUBLESIDES_SIMPLEX = 1;  //Simplex
		public const uint KMDRV_DOUBLESIDES_DUPLEX = 2;  //Duplex
		public const uint KMDRV_DOUBLESIDES_BOOKLET = 3;  //Booklet
		//Proviso
		public const uint KMDRV_DOUBLESIDES_BOOKLET_LEFT_BRDEROFF   = 19;   //BOOKLET LEFT(BORDER:OFF)
		/// <summary>
		/// Each booklet value keeps KMDRV_DOUBLESIDES_BOOKLET (3) in its low four bits. The next
		/// four bits hold the side: 1 left, 2 right, 3 top, 4 bottom. Turning the border on adds
		/// 0x100. So 19 is 0x13, left without a border; 275 is 0x113, left with one; and 323 is
		/// 0x143, bottom with one. Masking a value with 0xF and comparing the result with 3 picks
		/// out every booklet entry.
		/// </summary>
		public const uint KMDRV_DOUBLESIDES_BOOKLET_LEFT_BRDERON    = 275;  //BOOKLET LEFT(BORDER:ON)
		public const uint KMDRV_DOUBLESIDES_BOOKLET_RIGHT_BORDEROFF = 35;   //BOOKLET RIGHT(BORDER:OFF)
		public const uint KMDRV_DOUBLESIDES_BOOKLET_RIGHT_BORDERON  = 291;  //BOOKLET RIGHT(BORDER:ON)
		public const uint KMDRV_DOUBLESIDES_BOOKLET_TOP_BORDEROFF   = 51;   //BOOKLET TO(BOEDER:OFF)
		public const uint KMDRV_DOUBLESIDES_BOOKLET_TOP_BORDERON    = 307;  //BOOKLET TO(BOEDER:ON)
		public const uint KMDRV_DOUBLESIDES_BOOKLET_BOTTOM_BORDEROFF= 67;   //BOOKLET BOTTOM(BORDER:OFF)
		public const uint KMDRV_DOUBLESIDES_BOOKLET_BOTTOM_BORDERON = 323;  //BOOKLET BOTTOM(BORDER:ON)
		/// <summary>
		/// This value is 4 and does not follow the booklet pattern above, because its low four bits
		/// are not 3.
		/// </summary>
		public const uint KMDRV_DOUBLESIDES_BOOKLET_NOREDECTION     = 4;
#endregion

#region		=== KMDrvAPI.dll Binding Edge ==========================					
		/// <summary>
		/// The binding edge type says which edge codes apply. The 4-bind edges are 0 to 7, the
		/// others 14 to 17, and 8 to 13 are unused. 0 is KMDRV_BINDINGEDGE_NOTSUPPORT when read as
		/// a type but long-side left when read as an edge.
		/// </summary>
		public const uint KMDRV_BINDINGEDGE_NOTSUPPORT = 0;     //Not Support
		public const uint KMDRV_BINDINGEDGE_TYPE_4BIND = 1;     //Binding By Alternate 4Binds
		public const uint KMDRV_BINDINGEDGE_TYPE_3BIND = 2;     //Binding By Alternate 3Binds
		//Binding By 4 Binds
		public const uint KMDRV_BINDINGEDGE_LONGLEFT    = 0x00; //4Bind Binding Edge Long Side(left)  [0]
		public const uint KMDRV_BINDINGEDGE_LONGRIGHT   = 0x01; //4Bind Binding Edge Long Side(right) [1]
		public const uint KMDRV_BINDINGEDGE_LONGTOP     = 0x02; //4Bind Binding Edge Long Side(upside)[2]
		public const uint KMDRV_BINDINGEDGE_LONGBOTTOM  = 0x03; //4Bind Binding Edge Long Side(underside) [3]
		public const uint KMDRV_BINDINGEDGE_SHORTLEFT   = 0x04; //4Bind Binding Edge Short Side(left) [4]
		public const uint KMDRV_BINDINGEDGE_SHORTRIGHT  = 0x05; //4Bind Binding Edge Short Side(right) [5]
		public const uint KMDRV_BINDINGEDGE_SHORTTOP    = 0x06; //4Bind Binding Edge Short Side(upside)[6]
		public const uint KMDRV_BINDINGEDGE_SHORTBOTTOM = 0x07; //4Bind Binding Edge Short Side(underside) [7]
		//Binding By 3 Binds
		public const uint KMDRV_BINDINGEDGE_AUTO        = 0x0E; //4Bind Binding Edge  (orientation and document size) [14]
		public const uint KMDRV_BINDINGEDGE_LEFT        = 0x0F; //4Bind Binding Edge (left) [15]
		public const uint KMDRV_BINDINGEDGE_RIGHT       = 0x10; //4Bind Binding Edge (right) [16]
		public const uint KMDRV_BINDINGEDGE_TOP         = 0x11; //4Bind Binding Edge (upside) [17]
#endregion

#region		=== KMDrvAPI.dll Adhesive Bind =========================						
		public const uint KMDRV_ADHESIVEBIND_OFF = 0;   //Off
		public const uint KMDRV_ADHESIVEBIND_ON = 1;    //On
#endregion

#region		=== KMDrvAPI.dll Print Position ========================						
		public const uint KMDRV_PRINTPOSITION_TOPEDGE = 0;     //Top Edge
		public const uint KMDRV_PRINTPOSITION_CENTER = 1;      //Center
		public const uint KMDRV_PRINTPOSITION_BACKEDGE = 2;    //Back Edge
#endregion

#region		=== KMDrvAPI.dll Staple Settings ======================
		/// <summary>
		/// The staple codes skip 1 and 2. The one-point group starts at 3 and the two-point group
		/// at 5.
		/// </summary>
		public const uint KMDRV_STAPLE_OFF			= 0;       //Off
		public const uint KMDRV_STAPLE_ONE_LEFTTOP	= 3;       //One point (Left top corner)
		public const uint KMDRV_STAPLE_ONE_RIGHTTOP	= 4;       //One point (Right top corner)
		public const uint KMDRV_STAPLE_TWO_LEFT		= 5;       //Two points (Place of use : width direction)
		public const uint KMDRV_STAPLE_TWO_RIGHT	= 6;       //Two points (Right)
		public const uint KMDRV_STAPLE_TWO_TOP		= 7;       //Two points (Upper)
		public const uint KMDRV_STAPLE_TWO_CENTER	= 8;       //Two points (At the center)
		public const uint KMDRV_STAPLE_ONE_LEFTZEROTOP = 9;    //Corner staple at Left Top Zero
#endregion

#region		=== KMDrvAPI.dll Hole Punch Settings ===================
		public const uint KMDRV_HOLEPUNCH_OFF              = 0;  //Off
		public const uint KMDRV_HOLEPUNCH_TWO              = 1;  //Two Holes
		public const uint KMDRV_HOLEPUNCH_THREE            = 2;  //Three Holes
		public const uint KMDRV_HOLEPUNCH_FOUR             = 3;  //Four Holes
		public const uint KMDRV_HOLEPUNCH_TWO_LEFT         = 4;  //Two Holes (Left)
		public const uint KMDRV_HOLEPUNCH_TWO_RIGHT        = 5;  //Two Holes (Right)
		public const uint KMDRV_HOLEPUNCH_TWO_TOP          = 6;  //Two Holes (Upper)
		public const uint KMDRV_HOLEPUNCH_THREE_LEFT       = 7;  //Three Holes (Left)
		public const uint KMDRV_HOLEPUNCH_THREE_RIGHT      = 8;  //Three Holes (Right)
		public const uint KMDRV_HOLEPUNCH_THREE_TOP        = 9;  //Three Holes (Upper)
		public const uint KMDRV_HOLEPUNCH_FOUR_LEFT        = 10; //Four Holes (Left)
		public const uint KMDRV_HOLEPUNCH_FOUR_RIGHT       = 11; //Four Holes (Right)
		public const uint KMDRV_HOLEPUNCH_FOUR_TOP         = 12; //Four Holes (Upper)
		public const uint KMDRV_HOLEPUNCH_STREAM_LEFT      = 13; //Two Holes (Strea)(Left)
		public const uint KMDRV_HOLEPUNCH_STREAM_RIGHT     = 14; //Two Holes (stream)(Right)
		public const uint KMDRV_HOLEPUNCH_STREAM_TOP       = 15; //Two Holes (stream)(Upper)
#endregion

#region		=== KMDrvAPI.dll Folding Settings =====================
		/// <summary>
		/// The fold codes are listed out of value order: the Z folds are 1 and 2 while the half
		/// folds are 3 and 4. 16 and 17 are unused between the M-type folds, which end at 15, and
		/// 18.
		/// </summary>
		public const uint KMDRV_FOLDING_OFF =                       0; //Off
		public const uint KMDRV_FOLDING_HALFFOLDIN =                3; //Half Fold In
		public const uint KMDRV_FOLDING_HALFFOLDOUT =               4; //Half Fold Out
		public const uint KMDRV_FOLDING_ZFOLD1 =                    1; //Z Center fold
		public const uint KMDRV_FOLDING_ZFOLD2 =                    2; //Z Going out fold
		public const uint KMDRV_FOLDING_LETTERFOLDIN =              5; //Letter Fold In
		public const uint KMDRV_FOLDING_LETTERFOLDOUT =             6; //Letter Fold Out
		public const uint KMDRV_FOLDING_ZIGZAGFOLDIN =              7; //Zigzag Fold In
		public const uint KMDRV_FOLDING_ZIGZAGFOLDOUT =             8; //Zigzag Fold Out
		public const uint KMDRV_FOLDING_DPARALLELFOLDIN =           9; //D Parallel Fold In
		public const uint KMDRV_FOLDING_DPARALLELFOLDOUT =          10; //D Parallel Fold Out
		public const uint KMDRV_FOLDING_GATEFOLDIN =                11; //Gate Fold In
		public const uint KMDRV_FOLDING_GATEFOLDOUT =               12; //Gate Fold Out
		public const uint KMDRV_FOLDING_MLETTERFOLDIN =             13; //Letter Fold in M type
		public const uint KMDRV_FOLDING_MLETTERFOLDOUT =            14; //Letter Fold out M type
		public const uint KMDRV_FOLDING_MHALFHOLD =                 15; //Half Fold M type
		public const uint KMDRV_FOLDING_HALFFOLDOUTONE =            18; //Native Fold 180 degree.
		public const uint KMDRV_FOLDING_HALFFOLDOUTSELECT =         19;	//Fold by select. Select either Half Fold In / Out.
		public const uint KMDRV_FOLDING_LETTERFOLDINONE =           20;	//Native Fold of 3 Folding (Letter In)
		public const uint KMDRV_FOLDING_LETTERFOLDINSELECT =        21;	//Fold by select. Select either Letter Fold In / Out.
#endregion		

#region		=== KMDrvAPI.dll Center Staple Settings ================
		public const uint KMDRV_CENTERSTAPLE_OFF = 0;    //Off
		public const uint KMDRV_CENTERSTAPLE_ON = 1;     //On
#endregion

#region		=== KMDrvAPI.dll Output Tray Settings ==================
        /// <summary>
        /// The output tray codes run 257 to 287 but are listed by location rather than value, and
        /// 281 has no name. KMDRV_OUTTRAY_TRAY4 takes 287, the highest value, above the stackers at
        /// 285 and 286.
        /// </summary>
        public const uint KMDRV_OUTTRAY_DEFAULT     = 257;  //Default
        public const uint KMDRV_OUTTRAY_TRAY1       = 272;  //Tray 1
        public const uint KMDRV_OUTTRAY_TRAY2       = 274;  //Tray 2
        public const uint KMDRV_OUTTRAY_TRAY3       = 276;  //Tray 3
        public const uint KMDRV_OUTTRAY_TRAY4       = 287;  //Tray 5
        public const uint KMDRV_OUTTRAY_ELEVATE     = 283;  //Elevate unit
        public const uint KMDRV_OUTTRAY_BIN1        = 277;  //Bin 1
        public const uint KMDRV_OUTTRAY_BIN2        = 278;  //Bin 2
        public const uint KMDRV_OUTTRAY_BIN3        = 279;  //Bin 3
        public const uint KMDRV_OUTTRAY_BIN4        = 280;  //Bin 4
        public const uint KMDRV_OUTTRAY_TRAY1BIN5    = 273;  //Tray 1, Bin 5
        public const uint KMDRV_OUTTRAY_TRAY1BIN6    = 275;  //Tray 1, Bin 6
        public const uint KMDRV_OUTTRAY_MAIN        = 258;  //Main tray output
        public const uint KMDRV_OUTTRAY_SUB         = 271;  //Sub tray (sub tray), 
        public const uint KMDRV_OUTTRAY_MFOLDERMAIN = 259;  //2nd output tray 1 (center folding method tray , main Tray)
        public const uint KMDRV_OUTTRAY_MFOLDERSUB  = 260;  //2nd output tray 2 (center folding method tray 2 (sub tray) )
        public const uint KMDRV_OUTTRAY_MFOLDERFOLD = 284;  //2nd output fold tray ( center folding method fold tray )
        public const uint KMDRV_OUTTRAY_STACKERAUTO = 261;  //Optional stacker (Automatic selection)
        public const uint KMDRV_OUTTRAY_STACKERONEMAIN = 262;   //Optional stacker (Tray 1 , Main tray )
        public const uint KMDRV_OUTTRAY_STACKERONESUB = 263;   //Optional stacker (Tray 1, 2 tray(sub tray) )
        public const uint KMDRV_OUTTRAY_STACKERTWOMAIN = 264;   //Optional stacker (Tray 2, 1 tray ( Main Tray) )
        public const uint KMDRV_OUTTRAY_STACKERTWOSUB = 265;   //Optional stacker 2 (Tray 2 , 2 tray (Sub tray ))
        public const uint KMDRV_OUTTRAY_STACKERTHREEMAIN = 285;   //Optional stacker 5 (Tray 3 , Main tray )
        public const uint KMDRV_OUTTRAY_STACKERTHREESUB = 286;   //Optional stacker 5 (Tray 3 , sub tray)
        public const uint KMDRV_OUTTRAY_SADDLESUB   = 266;  //Saddle-stitch (Sub tray)
        public const uint KMDRV_OUTTRAY_SADDLESTITCHER = 267;   //Saddle-stitch 1 (Saddle-stitching)
        public const uint KMDRV_OUTTRAY_SADDLEMLETER = 268;   //Saddle-stitch 2 (Saddle-stitching by the center folding method)
        public const uint KMDRV_OUTTRAY_STAPLERMAIN = 269;   //Optional stapler-sorter (Main tray)
        public const uint KMDRV_OUTTRAY_STAPLERSUB = 270;   //Optional stapler-sorter (Sub tray)
        public const uint KMDRV_OUTTRAY_PERFECTBINSUB = 282;   //PELFECT BIND SUB TRAY (SUB TRAY)
#endregion

#region		=== KMDrvAPI.dll PaperArrangement Settings =============
		public const uint KMDRV_PAPERARRANGEMENT_PRIORITIZEARRANGING = 0;     //Prioritize Arranging
		public const uint KMDRV_PAPERARRANGEMENT_PRIORITIZEPRODUCTIVITY = 1;  //Prioritize Productivity
#endregion

#region		=== KMDrvAPI.dll Trim ==================================
		public const uint KMDRV_TRIM_OFF = 0;              //Off
		public const uint KMDRV_TRIM_ON = 1;               //On
#endregion

#region		=== KMDrvAPI.dll DivideOutput ==========================
		public const uint KMDRV_DIVIDEOUTPUT_OFF = 0;      //Off
		public const uint KMDRV_DIVIDEOUTPUT_ON = 1;       //On
#endregion

#region		=== KMDrvAPI.dll Pile Mode =============================
		public const uint KMDRV_PILEMODE_OFF = 0;        //Off
		public const uint KMDRV_PILEMODE_ON = 1;         //On
#endregion

#region		=== KMDrvAPI.dll Perfect Binding =======================
		public const uint KMDRV_PERFECTBINDING_OFF = 0;    //Off
		public const uint KMDRV_PERFECTBINDING_ON = 1;     //On
#endregion

#region		=== KMDrvAPI.dll PB Cover Mode =========================
		/// <summary>
		/// The cover modes start at 1, so 0 is not a mode.
		/// </summary>
		public const uint KMDRV_PBCOVERMODE_BLANK = 1;       //Blank
		public const uint KMDRV_PBCOVERMODE_PRINT_1 = 2;     //Print1
		public const uint KMDRV_PBCOVERMODE_PRINT_2 = 3;     //Print2
		public const uint KMDRV_PBCOVERMODE_PRINT_3 = 4;     //Print3	
#endregion

#region		=== KMDrvAPI.dll PB Cover Tray =========================
		/// <summary>
		/// The cover trays run 1 to 14 with no gaps, and 0 is not a tray.
		/// </summary>
		public const uint KMDRV_PBCOVERTRAY_TRAY_1	= 1;     //Tray
		public const uint KMDRV_PBCOVERTRAY_TRAY_2	= 2;     //Tray2
		public const uint KMDRV_PBCOVERTRAY_TRAY_3	= 3;     //Tray3
		public const uint KMDRV_PBCOVERTRAY_TRAY_4	= 4;     //Tray4
		public const uint KMDRV_PBCOVERTRAY_TRAY_5	= 5;     //Tray5
		public const uint KMDRV_PBCOVERTRAY_TRAY_6	= 6;     //Tray6(Bypass)
		public const uint KMDRV_PBCOVERTRAY_TRAY_7	= 7;     //Tray7(Manual Bypass)
		public const uint KMDRV_PBCOVERTRAY_TRAY_8	= 8;     //Tray8
		public const uint KMDRV_PBCOVERTRAY_TRAY_PI1= 9;       //Tray(PI) F
		public const uint KMDRV_PBCOVERTRAY_TRAY_PI2= 10;      //Tray(PI) R
		public const uint KMDRV_PBCOVERTRAY_TRAY_PI3= 11;      //Tray(PI) Insert1
		public const uint KMDRV_PBCOVERTRAY_TRAY_PI4= 12;      //Tray(PI) Insert2
		public const uint KMDRV_PBCOVERTRAY_TRAY_PI5= 13;      //Tray(PI) Insert3
		public const uint KMDRV_PBCOVERTRAY_TRAY_PB = 14;      //Tray(PI) PB
#endregion

#region		=== KMDrvAPI.dll PB Cover Duplex =======================
		public const uint KMDRV_PBCOVERDUPLEX_OFF = 0;       //Off
		public const uint KMDRV_PBCOVERDUPLEX_ON	= 1;       //On
#endregion

#region		=== KMDrvAPI.dll PB Cover Trim =========================
		public const uint KMDRV_PBCOVERTRIM_OFF	= 0;       //Off
		public const uint KMDRV_PBCOVERTRIM_ON		= 1;     //On
#endregion

#region		=== KMDrvAPI.dll PI Cover ==============================
		public const uint KMDRV_PICOVER_NOTSUPPORT = 0;      //Not Support
		public const uint KMDRV_PICOVER_TYPE1      = 1;      //PI Cover Type1
		public const uint KMDRV_PICOVER_TYPE2      = 2;      //PI Cover Type2
#endregion

#region		=== KMDrvAPI.dll PI Front Cover ========================
		/// <summary>
		/// Front and back covers use the same numbers, 0x3E9 (1001) to 0x3ED (1005). A stored value
		/// alone does not say which cover it was for. The function ID, KMDRV_FUNC_PIFRONTCOVER or
		/// KMDRV_FUNC_PIBACKCOVER, does.
		/// </summary>
		public const uint KMDRV_PIFRONTCOVER_OFF = 0x0;          //Off
		public const uint KMDRV_PIFRONTCOVER_PIFTRAY1 = 0x3E9;   //Pi tray 1
		public const uint KMDRV_PIFRONTCOVER_PIFTRAY2 = 0x3EA;   //Pi tray 2
		public const uint KMDRV_PIFRONTCOVER_PIFTRAY3 = 0x3EB;   //Pi tray 3 dogear 
		public const uint KMDRV_PIFRONTCOVER_PIFTRAY4 = 0x3EC;   //Pi tray 3( dogear ) 2
		public const uint KMDRV_PIFRONTCOVER_PIFTRAY5 = 0x3ED;   //Pi tray Manual input
#endregion

#region		=== KMDrvAPI.dll PI Back Cover =========================
		public const uint KMDRV_PIBACKCOVER_OFF = 0x0;           //Off
		public const uint KMDRV_PIBACKCOVER_PIBTRAY1 = 0x3E9;    //Pi tray 1
		public const uint KMDRV_PIBACKCOVER_PIBTRAY2 = 0x3EA;    //Pi tray 2
		public const uint KMDRV_PIBACKCOVER_PIBTRAY3 = 0x3EB;    //Pi tray 3 dogear 
		public const uint KMDRV_PIBACKCOVER_PIBTRAY4 = 0x3EC;    //Pi tray 3( dogear ) 2
		public const uint KMDRV_PIBACKCOVER_PIBTRAY5 = 0x3ED;    //Pi tray Manual input
#endregion

#region		=== KMDrvAPI.dll Watermark Setting =====================
		public const uint KMDRV_WATERMARK_OFF = 0;        //Off
		public const uint KMDRV_WATERMARK_ON = 1;         //On
#endregion

#region		=== KMDrvAPI.dll WaterMask Info ========================
		/// <summary>
		/// These are mask bits OR'd into dwMask, so public add plus delete is 0x01 | 0x04 = 0x05.
		/// </summary>
		public const uint KMDRV_WMMASK_ADD_PUBLIC =        0x01;  //Exist public add
		public const uint KMDRV_WMMASK_ADD_PRIVATE =       0x02;  //Exist privtae add
		public const uint KMDRV_WMMASK_DELETE =            0x04;  //Exist deletion
		public const uint KMDRV_WMMASK_PUBLIC =            0x08;  //Exist public
#endregion

#region		=== KMDrvAPI.dll WaterMark Info CTRL ===================
		/// <summary>
		/// These are consecutive action codes, one action per call, and unlike the mask bits above
		/// they must not be OR'd together. ADD | EDIT gives 3, which is DELETE.
		/// </summary>
		public const uint KMDRV_WMCTRL_NONE =              0;     //None
		public const uint KMDRV_WMCTRL_ADD =               1;     //Upon addition
		public const uint KMDRV_WMCTRL_EDIT =              2;     //Also when adding the
		public const uint KMDRV_WMCTRL_DELETE =            3;     //upon deletion
		public const uint KMDRV_WMCTRL_UP =                4;     //Upon up
		public const uint KMDRV_WMCTRL_DOWN =              5;     //Also when lowering the
#endregion

#region		=== KMDrvAPI.dll WaterMark Info Style ==================
		/// <summary>
		/// The styles start at 1, so 0 is not a style.
		/// </summary>
		public const uint KMDRV_WMSTYLE_R =                1;     //Normal ()
		public const uint KMDRV_WMSTYLE_I =                2;     //Italic
		public const uint KMDRV_WMSTYLE_B =                3;     //Boldface
		public const uint KMDRV_WMSTYLE_BI =               4;     //Bold Italic
#endregion

#region		=== KMDrvAPI.dll WaterMark ColorType ==================
		public const uint KMDRV_WMCOLORTYPE_NOTSUPPORT =   0;      //Not Support
		public const uint KMDRV_WMCOLORTYPE_COLOR =        1;      //Color Setting
		public const uint KMDRV_WMCOLORTYPE_MONOCLOME =    2;      //MONOCHROME
#endregion

#region		=== KMDrvAPI.dll WaterMask Info Color ==================
		//The bit right shift is down and doesn't cashaline the bit.
		public const uint KMDRV_WMCOLOR_RED =              0xFF;        //Red
		/// <summary>
		/// Colours are packed as 0x00BBGGRR, the same order as a Windows COLORREF: red in the low
		/// byte, green in the next, blue in the third. The mixes are ORs of the primaries. Yellow
		/// is 0xFF | 0xFF00 = 0xFFFF, magenta is 0xFF | 0xFF0000 = 0xFF00FF, and cyan is 0xFF00 |
		/// 0xFF0000 = 0xFFFF00. Black has no bits set.
		/// </summary>
		public const uint KMDRV_WMCOLOR_GREEN =            0xFF00;      //Green
		public const uint KMDRV_WMCOLOR_BLUE =             0xFF0000;    //Blue
		public const uint KMDRV_WMCOLOR_YELLOW =           0xFFFF;      //yellow
		public const uint KMDRV_WMCOLOR_MAGENTA =          0xFF00FF;    //Magenta
		public const uint KMDRV_WMCOLOR_CYAN =             0xFFFF00;    //Cyan
		public const uint KMDRV_WMCOLOR_BLACK =            0x0;         //BLACK
#endregion

#region		=== KMDrvAPI.dll WaterMask Info Box ====================
		/// <summary>
		/// The box styles start at 1, with 1 meaning no box, so 0 is not a box value.
		/// </summary>
		public const uint KMDRV_WMBOX_NOBOX =              0x01;   //No BOX
		public const uint KMDRV_WMBOX_CIRCLE =             0x02;   //Circle
		public const uint KMDRV_WMBOX_SQUARE =             0x03;   //Square
#endregion

#region		=== KMDrvAPI.dll WaterMask Info Sharing ================
		public const uint KMDRV_WMSHAREING_PRIVATE =       0x0;    //Private
		public const uint KMDRV_WMSHAREING_PUBLIC =        0x01;   //Public
#endregion

#region		=== KMDrvAPI.dll Overlay Info Transparent ==============
		public const uint KMDRV_WMTRANS_OFF =              0;      //OFF
		public const uint KMDRV_WMTRANS_ON =               1;      //ON
#endregion

#region		=== KMDrvAPI.dll Overlay Info FirstPage ================
		public const uint KMDRV_WMFIRSTPAGE_OFF =        0;      //OFF
		public const uint KMDRV_WMFIRSTPAGE_ON =         1;      //ON
#endregion

#region		=== KMDrvAPI.dll Overlay Info Repeat ===================
		public const uint KMDRV_WMREPEAT_OFF =             0;      //OFF
		public const uint KMDRV_WMREPEAT_ON = 		       1;      //ON
#endregion

#region		=== KMDrvAPI.dll Overlay ===============================
		/// <summary>
		/// Each non-zero source has its own function ID: printer 34, host 35, device 36.
		/// </summary>
		public const uint KMDRV_OVERLAY_OFF = 	              0;      //Off
		public const uint KMDRV_OVERLAY_PRINTER_PRINT = 		0x1;      //For Printer Output
		public const uint KMDRV_OVERLAY_HOST_PRINT = 		    0x2;      //For Host Output
		public const uint KMDRV_OVERLAY_DEVICE_PRINT = 		    0x3;      //For Device Output
#endregion

#region		=== KMDrvAPI.dll Overlay Info Pages ====================
		/// <summary>
		/// Pages for printer and host overlays are 2 to 5. The device-overlay pages further down
		/// are 0 and 1, so all pages is 2 here but 0 there. A page value must be taken from the set
		/// that matches the overlay type in use.
		/// </summary>
		public const uint KMDRV_OVLPAGES_ALLPAGE =         0x2;      //All the page
		public const uint KMDRV_OVLPAGES_FIRSTPAGE =       0x3;      //First page
		public const uint KMDRV_OVLPAGES_EVENPAGE =        0x4;      //even numbered pages
		public const uint KMDRV_OVLPAGES_ODDPAGE =         0x5;      //Odd page
#endregion

#region		=== KMDrvAPI.dll Overlay Info Host =====================
		public const uint KMDRV_OVLHOST_NOTSUPPORT =       0;        //Host Overlay Not Support
		public const uint KMDRV_OVLHOST_TYPE1 =            0x1;      //Host Overlay Type 1
		public const uint KMDRV_OVLHOST_TYPE2 =            0x2;      //Host Overlay Type 2
#endregion

#region		=== KMDrvAPI.dll Overlay Info Placement ================
		/// <summary>
		/// Placement here is 0 behind and 1 in front. The device-overlay placement further down
		/// uses 0 for the device setting, 1 for behind and 2 for front. A copied value shifts
		/// meaning: 1 is front in this set but behind in the device set.
		/// </summary>
		public const uint KMDRV_OVLPLACEMENT_BACK =        0x0;      //Under the print location of the original
		public const uint KMDRV_OVLPLACEMENT_FRONT =       0x1;      //On the location of the printed original
#endregion

#region		=== KMDrvAPI.dll Overlay Info other pages ==============
		public const uint KMDRV_OVLOTHERPAGES_OFF =        0;        //Off
		public const uint KMDRV_OVLOTHERPAGES_ON =         1;        //On
#endregion

#region		=== KMDrvAPI.dll Overlay Info DeviceOverlay ============
		/// <summary>
		/// Slot numbers run 1 to 100, and slot n is simply n, so DEVSETTING_045 is 45.
		/// KMDRV_DEVOVL_OFF and KMDRV_DEVOVL_ON below reuse 0 and 1, and ON equals slot 001, so the
		/// field a value sits in decides what it means.
		/// </summary>
		public const uint KMDRV_DEVOVL_DEVSETTING_001 =    1;        //Device Overlay 001
		public const uint KMDRV_DEVOVL_DEVSETTING_002 =    2;        //Device Overlay 002
		public const uint KMDRV_DEVOVL_DEVSETTING_003 =    3;        //Device Overlay 003
		public const uint KMDRV_DEVOVL_DEVSETTING_004 =    4;        //Device Overlay 004
		public const uint KMDRV_DEVOVL_DEVSETTING_005 =    5;        //Device Overlay 005
		public const uint KMDRV_DEVOVL_DEVSETTING_006 =    6;        //Device Overlay 006
		public const uint KMDRV_DEVOVL_DEVSETTING_007 =    7;        //Device Overlay 007
		public const uint KMDRV_DEVOVL_DEVSETTING_008 =    8;        //Device Overlay 008
		public const uint KMDRV_DEVOVL_DEVSETTING_009 =    9;        //Device Overlay 009
		public const uint KMDRV_DEVOVL_DEVSETTING_010 =    10;       //Device Overlay 010
		public const uint KMDRV_DEVOVL_DEVSETTING_011 =    11;       //Device Overlay 011
		public const uint KMDRV_DEVOVL_DEVSETTING_012 =    12;       //Device Overlay 012
		public const uint KMDRV_DEVOVL_DEVSETTING_013 =    13;       //Device Overlay 013
		public const uint KMDRV_DEVOVL_DEVSETTING_014 =    14;       //Device Overlay 014
		public const uint KMDRV_DEVOVL_DEVSETTING_015 =    15;       //Device Overlay 015
		public const uint KMDRV_DEVOVL_DEVSETTING_016 =    16;       //Device Overlay 016
		public const uint KMDRV_DEVOVL_DEVSETTING_017 =    17;       //Device Overlay 017
		public const uint KMDRV_DEVOVL_DEVSETTING_018 =    18;       //Device Overlay 018
		public const uint KMDRV_DEVOVL_DEVSETTING_019 =    19;       //Device Overlay 019
		public const uint KMDRV_DEVOVL_DEVSETTING_020 =    20;       //Device Overlay 020
		public const uint KMDRV_DEVOVL_DEVSETTING_021 =    21;       //Device Overlay 021
		public const uint KMDRV_DEVOVL_DEVSETTING_022 =    22;       //Device Overlay 022
		public const uint KMDRV_DEVOVL_DEVSETTING_023 =    23;       //Device Overlay 023
		public const uint KMDRV_DEVOVL_DEVSETTING_024 =    24;       //Device Overlay 024
		public const uint KMDRV_DEVOVL_DEVSETTING_025 =    25;       //Device Overlay 025
		public const uint KMDRV_DEVOVL_DEVSETTING_026 =    26;       //Device Overlay 026
		public const uint KMDRV_DEVOVL_DEVSETTING_027 =    27;       //Device Overlay 027
		public const uint KMDRV_DEVOVL_DEVSETTING_028 =    28;       //Device Overlay 028
		public const uint KMDRV_DEVOVL_DEVSETTING_029 =    29;       //Device Overlay 029
		public const uint KMDRV_DEVOVL_DEVSETTING_030 =    30;       //Device Overlay 030
		public const uint KMDRV_DEVOVL_DEVSETTING_031 =    31;       //Device Overlay 031
		public const uint KMDRV_DEVOVL_DEVSETTING_032 =    32;       //Device Overlay 032
		public const uint KMDRV_DEVOVL_DEVSETTING_033 =    33;       //Device Overlay 033
		public const uint KMDRV_DEVOVL_DEVSETTING_034 =    34;       //Device Overlay 034
		public const uint KMDRV_DEVOVL_DEVSETTING_035 =    35;       //Device Overlay 035
		public const uint KMDRV_DEVOVL_DEVSETTING_036 =    36;       //Device Overlay 036
		public const uint KMDRV_DEVOVL_DEVSETTING_037 =    37;       //Device Overlay 037
		public const uint KMDRV_DEVOVL_DEVSETTING_038 =    38;       //Device Overlay 038
		public const uint KMDRV_DEVOVL_DEVSETTING_039 =    39;       //Device Overlay 039
		public const uint KMDRV_DEVOVL_DEVSETTING_040 =    40;       //Device Overlay 040
		public const uint KMDRV_DEVOVL_DEVSETTING_041 =    41;       //Device Overlay 041
		public const uint KMDRV_DEVOVL_DEVSETTING_042 =    42;       //Device Overlay 042
		public const uint KMDRV_DEVOVL_DEVSETTING_043 =    43;       //Device Overlay 043
		public const uint KMDRV_DEVOVL_DEVSETTING_044 =    44;       //Device Overlay 044
		public const uint KMDRV_DEVOVL_DEVSETTING_045 =    45;       //Device Overlay 045
		public const uint KMDRV_DEVOVL_DEVSETTING_046 =    46;       //Device Overlay 046
		public const uint KMDRV_DEVOVL_DEVSETTING_047 =    47;       //Device Overlay 047
		public const uint KMDRV_DEVOVL_DEVSETTING_048 =    48;       //Device Overlay 048
		public const uint KMDRV_DEVOVL_DEVSETTING_049 =    49;       //Device Overlay 049
		public const uint KMDRV_DEVOVL_DEVSETTING_050 =    50;       //Device Overlay 050
		public const uint KMDRV_DEVOVL_DEVSETTING_051 =    51;       //Device Overlay 051
		public const uint KMDRV_DEVOVL_DEVSETTING_052 =    52;       //Device Overlay 052
		public const uint KMDRV_DEVOVL_DEVSETTING_053 =    53;       //Device Overlay 053
		public const uint KMDRV_DEVOVL_DEVSETTING_054 =    54;       //Device Overlay 054
		public const uint KMDRV_DEVOVL_DEVSETTING_055 =    55;       //Device Overlay 055
		public const uint KMDRV_DEVOVL_DEVSETTING_056 =    56;       //Device Overlay 056
		public const uint KMDRV_DEVOVL_DEVSETTING_057 =    57;       //Device Overlay 057
		public const uint KMDRV_DEVOVL_DEVSETTING_058 =    58;       //Device Overlay 058
		public const uint KMDRV_DEVOVL_DEVSETTING_059 =    59;       //Device Overlay 059
		public const uint KMDRV_DEVOVL_DEVSETTING_060 =    60;       //Device Overlay 060
		public const uint KMDRV_DEVOVL_DEVSETTING_061 =    61;       //Device Overlay 061
		public const uint KMDRV_DEVOVL_DEVSETTING_062 =    62;       //Device Overlay 062
		public const uint KMDRV_DEVOVL_DEVSETTING_063 =    63;       //Device Overlay 063
		public const uint KMDRV_DEVOVL_DEVSETTING_064 =    64;       //Device Overlay 064
		public const uint KMDRV_DEVOVL_DEVSETTING_065 =    65;       //Device Overlay 065
		public const uint KMDRV_DEVOVL_DEVSETTING_066 =    66;       //Device Overlay 066
		public const uint KMDRV_DEVOVL_DEVSETTING_067 =    67;       //Device Overlay 067
		public const uint KMDRV_DEVOVL_DEVSETTING_068 =    68;       //Device Overlay 068
		public const uint KMDRV_DEVOVL_DEVSETTING_069 =    69;       //Device Overlay 069
		public const uint KMDRV_DEVOVL_DEVSETTING_070 =    70;       //Device Overlay 070
		public const uint KMDRV_DEVOVL_DEVSETTING_071 =    71;       //Device Overlay 071
		public const uint KMDRV_DEVOVL_DEVSETTING_072 =    72;       //Device Overlay 072
		public const uint KMDRV_DEVOVL_DEVSETTING_073 =    73;       //Device Overlay 073
		public const uint KMDRV_DEVOVL_DEVSETTING_074 =    74;       //Device Overlay 074
		public const uint KMDRV_DEVOVL_DEVSETTING_075 =    75;       //Device Overlay 075
		public const uint KMDRV_DEVOVL_DEVSETTING_076 =    76;       //Device Overlay 076
		public const uint KMDRV_DEVOVL_DEVSETTING_077 =    77;       //Device Overlay 077
		public const uint KMDRV_DEVOVL_DEVSETTING_078 =    78;       //Device Overlay 078
		public const uint KMDRV_DEVOVL_DEVSETTING_079 =    79;       //Device Overlay 079
		public const uint KMDRV_DEVOVL_DEVSETTING_080 =    80;       //Device Overlay 080
		public const uint KMDRV_DEVOVL_DEVSETTING_081 =    81;       //Device Overlay 081
		public const uint KMDRV_DEVOVL_DEVSETTING_082 =    82;       //Device Overlay 082
		public const uint KMDRV_DEVOVL_DEVSETTING_083 =    83;       //Device Overlay 083
		public const uint KMDRV_DEVOVL_DEVSETTING_084 =    84;       //Device Overlay 084
		public const uint KMDRV_DEVOVL_DEVSETTING_085 =    85;       //Device Overlay 085
		public const uint KMDRV_DEVOVL_DEVSETTING_086 =    86;       //Device Overlay 086
		public const uint KMDRV_DEVOVL_DEVSETTING_087 =    87;       //Device Overlay 087
		public const uint KMDRV_DEVOVL_DEVSETTING_088 =    88;       //Device Overlay 088
		public const uint KMDRV_DEVOVL_DEVSETTING_089 =    89;       //Device Overlay 089
		public const uint KMDRV_DEVOVL_DEVSETTING_090 =    90;       //Device Overlay 090
		public const uint KMDRV_DEVOVL_DEVSETTING_091 =    91;       //Device Overlay 091
		public const uint KMDRV_DEVOVL_DEVSETTING_092 =    92;       //Device Overlay 092
		public const uint KMDRV_DEVOVL_DEVSETTING_093 =    93;       //Device Overlay 093
		public const uint KMDRV_DEVOVL_DEVSETTING_094 =    94;       //Device Overlay 094
		public const uint KMDRV_DEVOVL_DEVSETTING_095 =    95;       //Device Overlay 095
		public const uint KMDRV_DEVOVL_DEVSETTING_096 =    96;       //Device Overlay 096
		public const uint KMDRV_DEVOVL_DEVSETTING_097 =    97;       //Device Overlay 097
		public const uint KMDRV_DEVOVL_DEVSETTING_098 =    98;       //Device Overlay 098
		public const uint KMDRV_DEVOVL_DEVSETTING_099 =    99;       //Device Overlay 099
		public const uint KMDRV_DEVOVL_DEVSETTING_100 =    100;      //Device Overlay 100
		/// <summary>
		/// OFF and ON are a separate switch that overlaps the slot numbers above: 1 is both ON and
		/// DEVSETTING_001.
		/// </summary>
		public const uint KMDRV_DEVOVL_OFF = 		       0;      	 //Off
		public const uint KMDRV_DEVOVL_ON = 		       1;      	 //On
#endregion

#region		=== KMDrvAPI.dll Overlay Info Sheet Color ==============
		/// <summary>
		/// 0 defers to the device, and 1 to 8 each force one colour.
		/// </summary>
		public const uint KMDRV_DEVOVLCOLOR_DEVSETTING =	   0;    //Device Setting
		public const uint KMDRV_DEVOVLCOLOR_FULL =		       1;    //Full Color
		public const uint KMDRV_DEVOVLCOLOR_BLACK =		       2;    //Black
		public const uint KMDRV_DEVOVLCOLOR_RED =		       3;    //Red
		public const uint KMDRV_DEVOVLCOLOR_GREEN =		       4;    //Green
		public const uint KMDRV_DEVOVLCOLOR_BLUE =		       5;    //Blue
		public const uint KMDRV_DEVOVLCOLOR_YELLOW =	       6;    //Yellow
		public const uint KMDRV_DEVOVLCOLOR_MAGENTA =	       7;    //Magenta
		public const uint KMDRV_DEVOVLCOLOR_CYAN =		       8;    //Cyan
#endregion

#region		=== KMDrvAPI.dll Overlay Info Placement ================
		/// <summary>
		/// Here 0 defers to the device and the real placements are 1 and 2. The non-device overlay
		/// placement above has no such default, and there 0 means behind.
		/// </summary>
		public const uint KMDRV_DEVOVLPLACEMENT_PLACEMENT =    0;      //Device Setting
		public const uint KMDRV_DEVOVLPLACEMENT_BACK =         1;      //Under the print location of the original sheet (background)
		public const uint KMDRV_DEVOVLPLACEMENT_FRONT =        2;      //Print location on the overlay of the original sheet (overlap)
#endregion

#region		=== KMDrvAPI.dll Overlay Info Pages ====================
		/// <summary>
		/// All pages is 0 and first page is 1 in this set, against 2 and 3 in the non-device
		/// overlay pages. The two sets share no value with the same meaning.
		/// </summary>
		public const uint KMDRV_DEVOVLPAGES_ALLPAGE =          0x0;    //All the page
		public const uint KMDRV_DEVOVLPAGES_FIRSTPAGE =        0x1;    //First page
#endregion

#region		=== KMDrvAPI.dll Select Color ==========================
		/// <summary>
		/// The low four bits give the mode: 0 full colour, 1 greyscale, 2 two colours, 3 forced
		/// full colour, 4 two colours with high chroma. The high four bits give the second colour:
		/// 0 red, 1 green, 2 blue, 3 cyan, 4 magenta, 5 yellow. So 0x34 is black with high-chroma
		/// cyan, and 0x42 is black with magenta. A high part of 6 exists only with mode 2, as 0x62.
		/// </summary>
		public const uint KMDRV_SELECTCOLOR_FULLCOLOR =    0x00;    //Full color
		public const uint KMDRV_SELECTCOLOR_FORCEDFULLCOLOR =    0x03;    //forced full color
		public const uint KMDRV_SELECTCOLOR_GRAYSCALE =    0x01;    //Gray scale
		public const uint KMDRV_SELECTCOLOR_2COLOR_BLACKRED =    0x02;    //Two colors (Black and Red)
		public const uint KMDRV_SELECTCOLOR_2COLOR_BLACKGREEN = 0x12;    //Two colors (Black and Green)
		public const uint KMDRV_SELECTCOLOR_2COLOR_BLACKBLUE = 0x22;     //Two colors (Black and Blue)
		public const uint KMDRV_SELECTCOLOR_2COLOR_BLACKCYAN = 0x32;     //Two colors (Black and Cyan)
		public const uint KMDRV_SELECTCOLOR_2COLOR_BLACKMAGENTA = 0x42;  //Two colors (Black and Magenta)
		public const uint KMDRV_SELECTCOLOR_2COLOR_BLACKYELLOW = 0x52;   //Two colors (Black and Yellow)
		public const uint KMDRV_SELECTCOLOR_2COLOR_BLACKCNRED = 0x62;    //Two colors (Black and CLNRed  [Color intensity of a red color is home made an icon to control resotype( Margarita Portable Issue)]) 
		public const uint KMDRV_SELECTCOLOR_2COLORHI_BLACKRED =    0x04;    //Two colors (Black, High-chroma red)
		public const uint KMDRV_SELECTCOLOR_2COLORHI_BLACKGREEN =  0x14;    //Two colors (Black, High-chroma green)
		public const uint KMDRV_SELECTCOLOR_2COLORHI_BLACKBLUE =   0x24;    //Two colors (Black, High-chroma blue)
		public const uint KMDRV_SELECTCOLOR_2COLORHI_BLACKCYAN =   0x34;    //Two colors (Black, High-chroma cyan)
		public const uint KMDRV_SELECTCOLOR_2COLORHI_BLACKMAGENTA= 0x44;    //Two colors (Black, High-chroma magenta)
		public const uint KMDRV_SELECTCOLOR_2COLORHI_BLACKYELLOW = 0x54;    //Two colors (Black, High-chroma yellow)
#endregion

#region		=== KMDrvAPI.dll Color Setting =========================
		public const uint KMDRV_COLORSETTING_AUTO =        0;     //Auto
		public const uint KMDRV_COLORSETTING_DOC =         1;     //Document
		public const uint KMDRV_COLORSETTING_PHOTO =       2;     //Photo
		public const uint KMDRV_COLORSETTING_PRESEN =      3;     //Presentation
		public const uint KMDRV_COLORSETTING_DTP =         4;     //DTP
		public const uint KMDRV_COLORSETTING_WEB =	       5;     //Web
		public const uint KMDRV_COLORSETTING_CAD =         6;     //CAD
		public const uint KMDRV_COLORSETTING_ICM =         7;     //ICM
		public const uint KMDRV_COLORSETTING_CUSTOM =      8;     //Custom
		public const uint KMDRV_COLORSETTING_DISABLE =     9;     //Disable
		public const uint KMDRV_COLORSETTING_NORMAL =      10;    //Normal
#endregion

#region		=== KMDrvAPI.dll Resolution ============================
		/// <summary>
		/// The resolution codes are indices, not dpi. Print codes are 0 to 0x0B and fax codes are
		/// 0x64 to 0x66 (100 to 102). A dpi figure is reported separately through
		/// KMDRV_DC_RESOLUTION_DPI.
		/// </summary>
		public const uint KMDRV_RESOLUTION_1200DPI_3 =     0;     //1200dpi(for 3 grade)
		public const uint KMDRV_RESOLUTION_1200DPI_2 =     1;     //1200dpi(for 2 grade)
		public const uint KMDRV_RESOLUTION_1200DPI_1 =     2;     //1200dpi(for 1 grade)
		public const uint KMDRV_RESOLUTION_1200DPI_8BIT =  3;     //1200dpi(8bit)
		public const uint KMDRV_RESOLUTION_1200DPI_1BIT =  4;     //1200dpi(1bit)
		public const uint KMDRV_RESOLUTION_600DPI_8BIT =   5;     //600dpi(8bit)
		public const uint KMDRV_RESOLUTION_600DPI_4BIT =   6;     //600dpi(4bit)
		public const uint KMDRV_RESOLUTION_600DPI_1BIT =   7;     //600dpi(1bit)
		public const uint KMDRV_RESOLUTION_300DPI =        8;     //300dpi( after changing the memory resolution of the process, by setting other)
		public const uint KMDRV_RESOLUTION_200DPI =        9;     //200dpi
		public const uint KMDRV_RESOLUTION_1200DPI_RASTER =0x0A;  //1200dpi( Raster printing available only in PRINT )
		public const uint KMDRV_RESOLUTION_1200DPI_8BIT2 = 0x0B;  //1200dpi( 8bit - PRINT for subjects )
		public const uint KMDRV_RESOLUTION_FAX200DPI =     0x64;  //FAX200dpi
		public const uint KMDRV_RESOLUTION_FAX400DPI =     0x65;  //FAX400dpi
		public const uint KMDRV_RESOLUTION_FAX600DPI =     0x66;  //FAX600dpi
#endregion

#region		=== KMDrvAPI.dll Pattern ===============================
		public const uint KMDRV_PATTERN_FINE = 0;               //Fine
		public const uint KMDRV_PATTERN_COARSE = 1;             //Coarse
#endregion

#region		=== KMDrvAPI.dll Image Compression =====================
		/// <summary>
		/// The compression codes start at 3, so 0 to 2 are not valid here.
		/// </summary>
		public const uint KMDRV_IMAGECOMP_BESTQUALITY =    0x3;      //Best Quality
		public const uint KMDRV_IMAGECOMP_MAXIMUMCOMP =    0x4;      //Maximum Compression
		public const uint KMDRV_IMAGECOMP_MAXIMUMSPEED =   0x5;      //Maximum Speed
#endregion

#region		=== KMDrvAPI.dll Glossy Mode ===========================
		public const uint KMDRV_GLOSSYMODE_OFF = 0;    //Off
		public const uint KMDRV_GLOSSYMODE_ON = 1;     //On
#endregion

#region		=== KMDrvAPI.dll Auto Trapping =========================
		public const uint KMDRV_AUTOTRAPPING_OFF = 0;    //Off
		public const uint KMDRV_AUTOTRAPPING_ON = 1;     //On
#endregion

#region		=== KMDrvAPI.dll Black Overprint =======================
		/// <summary>
		/// These are levels, not bit flags. Text with graphics is 2, not 1 | 2.
		/// </summary>
		public const uint KMDRV_BLACKOVERPRINT_OFF =          0x0;  //Off
		public const uint KMDRV_BLACKOVERPRINT_TEXT =         0x1;  //Text
		public const uint KMDRV_BLACKOVERPRINT_TEXTANDGRAPH = 0x2;  //Text&Graphic
#endregion

#region		=== KMDrvAPI.dll Toner Save ============================
		public const uint KMDRV_TONERSAVE_OFF = 0;    //Off
		public const uint KMDRV_TONERSAVE_ON = 1;     //On
#endregion

#region		=== KMDrvAPI.dll Edge Enhance ==========================						
		public const uint KMDRV_EDGEENHANCE_OFF = 0;    //Off
		public const uint KMDRV_EDGEENHANCE_ON = 1;     //On
#endregion

#region		=== KMDrvAPI.dll Edge Type =============================						
		public const uint KMDRV_EDGETYPE_OFF = 0;     //Off
		/// <summary>
		/// Off is 0, but the levels are 0x10 to 0x12, so low is 16 in decimal, not 1.
		/// </summary>
		public const uint KMDRV_EDGETYPE_LOW = 0x10;  //Low(WEAK)
		public const uint KMDRV_EDGETYPE_MIDDLE = 0x11;  //Middle
		public const uint KMDRV_EDGETYPE_HIGH = 0x12;    //High(STRONG)
#endregion

#region		=== KMDrvAPI.dll Print with Background Color ===========						
		/// <summary>
		/// Each level adds to the one before it, and 3 covers everything. These are not bits to OR;
		/// text plus graphics is 2, not 1 | 2.
		/// </summary>
		public const uint KMDRV_PRNWITHBK_OFF = 0x0;                //Off
		public const uint KMDRV_PRNWITHBK_TEXT = 0x1;               //Text Only
		public const uint KMDRV_PRNWITHBK_TEXTANDGRAPH = 0x2;       //Text+Graphic
		public const uint KMDRV_PRNWITHBK_ALL = 0x3;                //Text+Graphic+Image
#endregion

#region		=== KMDrvAPI.dll Auto Acquisition ======================						
		/// <summary>
		/// Two separate switches share 0 and 1 here: whether acquisition is on, and whether its
		/// result is kept in the registry.
		/// </summary>
		public const uint KMDRV_AUTOACQUISITION_OFF = 0;				//Off
		public const uint KMDRV_AUTOACQUISITION_ON = 1;					//On
		//Registry save
		public const uint KMDRV_AUTOACQUISITION_REGISTRY_NOT_SAVE = 0;	//Registry saving : Don't save
		public const uint KMDRV_AUTOACQUISITION_REGISTRY_SAVE = 1;      //Registry saving : Save
#endregion

#region		=== KMDrvAPI.dll Refresh Option ========================						
		//Registry save
		public const uint KMDRV_REFRESHOPTION_REGISTRY_NOT_SAVE = 0;	//Registry saving : Don't save
		public const uint KMDRV_REFRESHOPTION_REGISTRY_SAVE = 1;        //Registry saving : Save
#endregion

#region		=== KMDrvAPI.dll Model Select  =========================
		//KMDRV_DC_MODELSEL_TYPE
		public const uint KMDRV_MODELSEL_TYEP_MFP = 0;      //MFP
		public const uint KMDRV_MODELSEL_TYEP_PRINTER = 1;  //PRINTER
		//KMDRV_DC_MODELSEL_COLORMONO
		public const uint KMDRV_MODELSEL_COLOR = 0;        //Color
		public const uint KMDRV_MODELSEL_MONO = 1;         //Black and White
#endregion

#region		=== KMDrvAPI.dll DevMode SPNMP Setting =================
		/// <summary>
		/// These field flags are powers of two from 1 to 1024. They are OR'd to say which fields
		/// are being set, so port plus community name is 1 | 4 = 5, and all eleven together are
		/// 2047.
		/// </summary>
		public const uint KMDRV_SNMPSETTING_PORT = 1;
		public const uint KMDRV_SNMPSETTING_VERSION = 2;
		public const uint KMDRV_SNMPSETTING_COMMUNITYNAME = 4;
		public const uint KMDRV_SNMPSETTING_DISCOVERYNAME = 8;
		public const uint KMDRV_SNMPSETTING_USERNAME = 16;
		public const uint KMDRV_SNMPSETTING_CONTEXTNAME = 32;
		public const uint KMDRV_SNMPSETTING_SECURITYLEVEL = 64;
		public const uint KMDRV_SNMPSETTING_AUTHENTICATIONPROTOCOL = 128;
		public const uint KMDRV_SNMPSETTING_AUTHENTICATIONPASSWORD = 256;
		public const uint KMDRV_SNMPSETTING_PRIVACYPROTOCOL = 512;
		public const uint KMDRV_SNMPSETTING_PRIVACYPASSWORD = 1024;
#endregion

#region		=== KMDrvAPI.dll KMDRV_SNMPSETTING_INFO ================
		//KMDRV_SNMPSETTING_VERSION
		public const uint KMDRV_SNMP_VERSION1_2 = 1;
		/// <summary>
		/// There is no value 2. KMDRV_SNMP_VERSION1_2 is 1 and KMDRV_SNMP_VERSION3 is 3, so the
		/// stored value is not a plain version number.
		/// </summary>
		public const uint KMDRV_SNMP_VERSION3 = 3;
		//KMDRV_SNMPSETTING_SECURITYLEVEL
		public const uint KMDRV_SNMPSETTING_NOAUTHNOPRIV = 0;
		/// <summary>
		/// The levels rise by one: 0 has neither authentication nor privacy, 1 adds authentication,
		/// 2 adds privacy on top.
		/// </summary>
		public const uint KMDRV_SNMPSETTING_AUTHNOPRIV = 1;
		public const uint KMDRV_SNMPSETTING_AUTHPRIV = 2;
		//KMDRV_SNMPSETTING_AUTHENTICATIONPROTOCOL
		public const uint KMDRV_SNMPSETTING_MD5 = 0;
		public const uint KMDRV_SNMPSETTING_SHA = 1;
		//KMDRV_SNMPSETTING_PRIVACYPROTOCOL
		public const uint KMDRV_SNMPSETTING_DES = 0;
		public const uint KMDRV_SNMPSETTING_AES = 1;
#endregion

#region		=== KMDrvAPI.dll Encryption Key ========================					
		public const uint KMDRV_ENCRYPTIONKEY_OFF = 0;
		public const uint KMDRV_ENCRYPTIONKEY_ON = 1;
#endregion

#region		=== KMDrvAPI.dll User verification =====================					
		public const uint KMDRV_VERIFYAUTHENTIC_OFF = 0;
		public const uint KMDRV_VERIFYAUTHENTIC_ON = 1;
#endregion

#region		=== KMDrvAPI.dll Display authentication information password
		public const uint KMDRV_POPUPAUTHENTICDLG_OFF = 0;
		public const uint KMDRV_POPUPAUTHENTICDLG_ON = 1;
#endregion

#region		=== KMDrvAPI.dll Authentication information type =======
		//KMDRV_DC_AUTHENTICPERMISSION
		public const uint KMDRV_AUTHENTICSETTING_CHKFIXUSERNAME_OFF = 0;
		/// <summary>
		/// The user name and password switches are two separate fields that both use 0 and 1.
		/// </summary>
		public const uint KMDRV_AUTHENTICSETTING_CHKFIXUSERNAME_ON = 1;
		public const uint KMDRV_AUTHENTICSETTING_CHKFIXPASSWORD_OFF = 0;
		public const uint KMDRV_AUTHENTICSETTING_CHKFIXPASSWORD_ON = 1;
#endregion

#region		=== KMDrvAPI.dll Fix Secure Print Setting ===============
		public const uint KMDRV_FIXSECUREPRINT_OFF = 0;      //None
		public const uint KMDRV_FIXSECUREPRINT_ON = 1;       //Yes
#endregion

#region		=== KMDrvAPI.dll User Setting Dialog ===================
		public const uint KMDRV_POPUPUSERSETTINGDLG_OFF = 0;   //User-defined is disabled
		public const uint KMDRV_POPUPUSERSETTINGDLG_ON = 1;    //User-defined is enabled
#endregion

#region		=== KMDrvAPI.dll Secure Print Mode Setting ==============
		public const uint KMDRV_SECUREPRINTSETTING_SECUREPRINTMODEID = 0;       //Secure Print Mode ID(ID & Password)
		public const uint KMDRV_SECUREPRINTSETTING_SECUREPRINTMODEFULL = 1;     //Secure Print Mode Full(Secure ID & Secure ID Password)
#endregion

#region		=== KMDrvAPI.dll Admin Controle Panel ===================
		//Set Type
		public const uint KMDRV_ADMINCTM_NOSET = 0;              //No Set
		public const uint KMDRV_ADMINCTM_DEFAULT = 1;            //Default Set
		public const uint KMDRV_ADMINCTM_FIX = 2;                //Fix Set
		//Password Hide
		public const uint KMDRV_PASSWORD_HIDE_OFF = 0;           //Hide Password Off
		public const uint KMDRV_PASSWORD_HIDE_ON = 1;            //Hide Password On
		//UserAuth User type
		public const uint KMDRV_ADMINCTM_USERAUTH_USER_STRINGSET = 0;     //Setting to input value is common
		public const uint KMDRV_ADMINCTM_USERAUTH_USER_WINLOGINUSER = 1;  //Use Windows Login User
#endregion

#region		=== KMDrvAPI.dll Device Option version1: ===================================
		//KMDrvSetStatus &KMDrvGetStatus
		public const uint KMDRV_DEVOPT_DEVSSO_DIS = 0x00;           //Single Sign On Val Disable(dwParam03)
		public const uint KMDRV_DEVOPT_DEVSSO_ENA = 0x01;           //Single Sign On Val Enable(dwParam03)
		//KMDrvSetStatus Only
		public const uint KMDRV_DEVOPT_DISOPCOVERSHEETUNIT = 0x000;     //CoverSheet Uint Val Disable(dwParam04) (Y)
		public const uint KMDRV_DEVOPT_DISOPZFOLDUNIT = 0x000;          //Z-fold Unit Val Disable(dwParam05) (Y)
		public const uint KMDRV_DEVOPT_DISOPINTRAYUNIT = 0x000;         //Elevating Inserter Unit Val Disable(dwParam06)
		public const uint KMDRV_DEVOPT_DISOPOUTTRAYUNIT = 0x000;        //Six Output Trays Val Disable(dwParam07)
		public const uint KMDRV_DEVOPT_DISOPPUNCHKIT = 0x000;            //Punching Kit Val Disable(dwParam08)
		public const uint KMDRV_DEVOPT_DISOPMAILBINKIT = 0x000;         //Mailbox Kit Val Disable(dwParam09)
		public const uint KMDRV_DEVOPT_DISSADDLEKIT = 0x000;            //Saddle Kit Val Disable(dwParam10)

		//None
		public const uint KMDRV_DEVOPT_DISOPHDD = 0x00;      //HDD Val Disable(dwParam12)
		public const uint KMDRV_DEVOPT_ENAOPHDD = 0x01;      //HDD Val Enable(dwParam12)
#endregion

#region		=== KMDrvAPI.dll Device Option version2: ========
		/// <summary>
		/// In this set 3 is engine plus general server and 4 is internal server, the reverse of
		/// KMDRV_USERAUTH_ENGINEANDGSV (4) and KMDRV_USERAUTH_INTERSV (3). Convert between the two
		/// sets by name, never by value.
		/// </summary>
		public const uint KMDRV_DEVOPT_DEVUSERAUTHENTIC_DIS=    0x00;    //User Authentication Val Disable(dwParam13)
		public const uint KMDRV_DEVOPT_DEVUSERAUTHENTIC_ENGIN=  0x01;    //User Authentication Val Engin(dwParam13)
		public const uint KMDRV_DEVOPT_DEVUSERAUTHENTIC_GENERALSV=0x02;  //User Authentication Val GeneralSV(dwParam13)
		public const uint KMDRV_DEVOPT_DEVUSERAUTHENTIC_ENGINEANDGSV=0x03;//User Authentication Val Engin + GeneralSV(dwParam13)
		public const uint KMDRV_DEVOPT_DEVUSERAUTHENTIC_INTERSV=    0x04;//User Authentication Val InterSV(dwParam13)
		public const uint KMDRV_DEVOPT_DEVUSERAUTHENTIC_ENGINEANDISV=    0x05; //User Authentication Val Engin + InterSV(dwParam13)

		public const uint KMDRV_DEVOPT_DEVACCOUNTTRACK_DIS =       0x00;//Account Track Val Disable(dwParam14)
		public const uint KMDRV_DEVOPT_DEVACCOUNTTRACK_ENA =       0x01;//Account Track Val able(dwParam14)

		/// <summary>
		/// Public user access inverts the usual pattern. Here 0 (OK) allows access and 1 (NG)
		/// refuses it, while the neighbouring options use 0 for disabled and 1 for enabled.
		/// </summary>
		public const uint KMDRV_DEVOPT_DEVPUBLICUSERACCESS_OK=   0x00;   //Access to public user can(dwParam15)
		public const uint KMDRV_DEVOPT_DEVPUBLICUSERACCESS_NG=   0x01;   //Access to public users can not(dwParam15)

		public const uint KMDRV_DEVOPT_DISIOPTION = 	 0x00;      //I/O Option Val Disable(dwParam15)
		public const uint KMDRV_DEVOPT_ENAIOPTION = 	 0x01;      //I/O Option Val Enable(dwParam15)

		public const uint KMDRV_DEVOPT_DISOPFIXSECUREPRINT =         0x00; //Secure Print Val Disable(dwParam18) (Y)
		public const uint KMDRV_DEVOPT_ENAOPFIXSECUREPRINT =         0x01; //Secure Print Val Enable(dwParam18) (Y)

		public const uint KMDRV_DEVOPT_DISOPACCELERATORUNIT = 	 0x00; //Accelerator Unit Val Disable(dwParam19)
		public const uint KMDRV_DEVOPT_ENAOPACCELERATORUNIT = 	 0x01; //Accelerator Unit Val Enable(dwParam19)

		public const uint KMDRV_DEVOPT_DEVTPMSTATUS_DIS = 	 0x00;  //TMP Status Val DISABLE(dwParam20)
		public const uint KMDRV_DEVOPT_DEVTPMSTATUS_ENA = 	 0x01;  //TMP Status Val ENABLE(dwParam20)

		public const uint KMDRV_DEVOPT_DISOPINTRAYDBUNIT = 	 0x00; //Elevating Intray DB Unit Val Disable(dwParam21)

		public const uint KMDRV_DEVOPT_DISOPWLAN = 	         0x00; //Wireless Option Val Disable(dwParam22)
		public const uint KMDRV_DEVOPT_ENAOPWLAN = 	         0x01; //Wireless Option Val Enable(dwParam22)
		public const uint KMDRV_DEVOPT_OPWLAN_MODE_NOTUSE =  0x00; //Wireless Option Mode Val Disable(dwParam23)
		public const uint KMDRV_DEVOPT_OPWLAN_MODE_ERPONLY = 0x01; //Wireless Option Mode Val Enable(dwParam23)
        public const uint KMDRV_DEVOPT_OPWLAN_ERPRET_NOTUSE =  0x00; //Reset button Val Disable(dwParam24)
        public const uint KMDRV_DEVOPT_OPWLAN_ERPRET_MP      = 0x01; //Reset button Val Type MP(dwParam24)
        public const uint KMDRV_DEVOPT_OPWLAN_ERPRET_UNI   = 0x02; //Reset button Val Type UNI(dwParam24)

		public const uint KMDRV_DEVOPT_DISOPMEMORYRESOURCE = 	 0x00;   //Memory Option Val Disable(dwParam25)
		public const uint KMDRV_DEVOPT_ENAOPMEMORYRESOURCE = 	 0x01;   //Memory Option Val able(dwParam25)

		public const uint KMDRV_DEVOPT_DISOPMEMORYCARD1 = 	     0x00;   //Memory Card Val Disable(dwParam26)
		public const uint KMDRV_DEVOPT_ENAOPMEMORYCARD1 = 	     0x01;   //Memory Card Val Enable(dwParam26)

		public const uint KMDRV_DEVOPT_DISOPDUPLEX = 	         0x00;   //Duplex Val Disable(dwParam27)
		public const uint KMDRV_DEVOPT_ENAOPDUPLEX = 	         0x01;   //Duplex Val Enable(dwParam27)

		public const uint KMDRV_DEVOPT_DISOPINTRAY2 = 	         0x00;   //High Feeder Cabinet Disable(dwParam28)
		public const uint KMDRV_DEVOPT_ENAOPINTRAY2 = 	         0x01;   //High Feeder Cabinet Enable(dwParam28)

		public const uint KMDRV_DEVOPT_DISOPINTRAY3 = 	         0x00;   //3Tray Deck Val Disable(dwParam29)
		public const uint KMDRV_DEVOPT_ENAOPINTRAY3 = 	         0x01;   //3Tray Deck Val Enable(dwParam29)

		public const uint KMDRV_DEVOPT_DISOPINTRAY4 = 	         0x00;   //Large Capacity Tray2 Val Disable(dwParam30)
		public const uint KMDRV_DEVOPT_ENAOPINTRAY4 = 	         0x01;   //Large Capacity Tray2 Val Enable(dwParam30)

		public const uint KMDRV_DEVOPT_DISOPINTRAY5 = 	         0x00;   //Background Deck Val Disable(dwParam31)
		public const uint KMDRV_DEVOPT_ENAOPINTRAY5 = 	         0x01;   //Background Deck V Enable(dwParam31)

		public const uint KMDRV_DEVOPT_DISOPOUTTRAY1 = 	         0x00;   //Multi Bin Val Disable(dwParam32)
		public const uint KMDRV_DEVOPT_ENAOPOUTTRAY1 = 	         0x01;   //Multi Bin Val Enable(dwParam32)

		/// <summary>
		/// The memory values are indices, not megabytes: 0x05 stands for 1024 MB and 0x08 for 2048
		/// MB. The steps between them are uneven, with 640 and 1152 present and nothing between
		/// 1280 and 2048. Store the index and map it to a size only for display.
		/// </summary>
		public const uint KMDRV_DEVOPT_128MB = 	                 0x00;   //Memory 128MB(dwParam33)
		public const uint KMDRV_DEVOPT_256MB = 	                 0x01;   //Memory 256MB(dwParam33)
		public const uint KMDRV_DEVOPT_512MB = 	                 0x02;   //Memory 512MB(dwParam33)
		public const uint KMDRV_DEVOPT_640MB = 	                 0x03;   //Memory 640MB(dwParam33)
		public const uint KMDRV_DEVOPT_768MB = 	                 0x04;   //Memory 768MB(dwParam33)
		public const uint KMDRV_DEVOPT_1024MB = 	             0x05;   //Memory 1GB(dwParam33)
		public const uint KMDRV_DEVOPT_1152MB = 	             0x06;   //Memory 1152MB(dwParam33)
		public const uint KMDRV_DEVOPT_1280MB = 	             0x07;   //Memory 1280MB(dwParam33)
		public const uint KMDRV_DEVOPT_2048MB = 	             0x08;   //Memory 2GB(dwParam33)

		public const uint KMDRV_DEVOPT_DISOPA3UNIT = 	         0x00;   //Elevating Inserter Unit Val Disable(dwParam34)
		public const uint KMDRV_DEVOPT_ENAOPA3UNIT = 	         0x01;   //Elevating Inserter Unit Val Enable(dwParam34)

		public const uint KMDRV_DEVOPT_DISOPSIMPLEAUTH = 	     0x00;   //Simple Authentication(User Switching) Val Disable(dwParam35)
		public const uint KMDRV_DEVOPT_ENAOPSIMPLEAUTH = 	     0x01;   //Simple Authentication(User Switching) Val Enable(dwParam35)


		////////////////////////////////////////////////////////////////
		//	LanguageSelect
		//KMDrvSetStatus
		public const uint KMDRV_LANGUAGE_AUTOSELECT =	        0xFFFF;       //Auto Select Language
		//ISO639-1:2002 Name
		public const uint KMDRV_LANGUAGE_AR    = 	            0x01;       //Arabic	(Region:Any)
		/// <summary>
		/// The language values follow Windows language identifiers. A value is either a plain
		/// primary language code, such as 0x01 Arabic or 0x02 Bulgarian, or a full identifier whose
		/// low ten bits hold the primary language and whose upper bits hold the sublanguage. For
		/// example, 0x809 &amp; 0x3FF = 0x09 = KMDRV_LANGUAGE_EN. KMDRV_LANGUAGE_AUTOSELECT,
		/// 0xFFFF, sits outside both forms.
		/// </summary>
		public const uint KMDRV_LANGUAGE_BG    = 	            0x02;       //Bulgarian	(Region:Any)
		public const uint KMDRV_LANGUAGE_CA    = 	            0x03;       //Catalan	(Region:Any)
		/// <summary>
		/// Chinese has only the full forms, 0x404 and 0x804, and there is no plain 0x04 here. Code
		/// that reduces a value to its primary language gets 0x04, and no constant matches that.
		/// </summary>
		public const uint KMDRV_LANGUAGE_ZH_TW = 	            0x404;      //Chinese	(Region:Taiwan,Hong Kong)
		public const uint KMDRV_LANGUAGE_ZH_CN = 	            0x804;      //Chinese	(Region:China,Singapore)
		public const uint KMDRV_LANGUAGE_CS    = 	            0x05;       //Czech	(Region:Any)
		public const uint KMDRV_LANGUAGE_DA    = 	            0x06;       //Danish	(Region:Any)
		public const uint KMDRV_LANGUAGE_DE    = 	            0x07;       //German	(Region:Germany,Austria,Switzerland)
		public const uint KMDRV_LANGUAGE_EL    = 	            0x08;       //Greek	(Region:Any)
		public const uint KMDRV_LANGUAGE_EN    = 	            0x09;       //English  (Region:Australia,Canada,Ireland,New Zealand,Saudi Arabia,South Africa,Hungary)
		public const uint KMDRV_LANGUAGE_EN_US = 	            0x409;       //English  (Region:US)
		public const uint KMDRV_LANGUAGE_EN_GB = 	            0x809;       //English  (Region:United Kingdom,Singapore)
		public const uint KMDRV_LANGUAGE_ES    = 	            0x0A;       //Spanish	(Region:Any)
		public const uint KMDRV_LANGUAGE_FI    = 	            0x0B;       //Finnish	(Region:Any)
		public const uint KMDRV_LANGUAGE_FR    = 	            0x0C;       //French	(Region:France,Belgium,Canada,Switzerland)
		public const uint KMDRV_LANGUAGE_HE    = 	            0x0D;       //Hebrew	(Region:Any)
		public const uint KMDRV_LANGUAGE_HU    = 	            0x0E;       //Hungarian	(Region:Any)
		public const uint KMDRV_LANGUAGE_IS    = 	            0x0F;       //Icelandic	(Region:Any)
		public const uint KMDRV_LANGUAGE_IT    = 	            0x10;       //Italian	(Region:Italy,Switzerland)
		public const uint KMDRV_LANGUAGE_JA    = 	            0x11;       //Japanese	(Region:Any)
		public const uint KMDRV_LANGUAGE_KO    = 	            0x12;       //Korean	(Region:Any)
		public const uint KMDRV_LANGUAGE_NL    = 	            0x13;       //Dutch	(Region:Netherlands,Belgium)
		public const uint KMDRV_LANGUAGE_NO    = 	            0x14;       //Norwegian	(Region:Any)
		public const uint KMDRV_LANGUAGE_PL    = 	            0x15;       //Polish	(Region:Any)
		/// <summary>
		/// Portuguese appears both as the plain code 0x16 and as the regional forms 0x416 and
		/// 0x816. All three reduce to 0x16 under &amp; 0x3FF.
		/// </summary>
		public const uint KMDRV_LANGUAGE_PT    = 	            0x16;       //Portuguese	Region:Brazil,Portugal
		public const uint KMDRV_LANGUAGE_PT_BR = 	            0x416;       //Portuguese	Region:Brazil
		public const uint KMDRV_LANGUAGE_PT_PT = 	            0x816;       //Portuguese	Region:Portugal
		public const uint KMDRV_LANGUAGE_RO    = 	            0x18;       //Romanian	(Region:Any)
		public const uint KMDRV_LANGUAGE_RU    = 	            0x19;       //Russian	(Region:Any)
		public const uint KMDRV_LANGUAGE_HR    = 	            0x1A;       //Croatian	(Region:Any)
		public const uint KMDRV_LANGUAGE_SK    = 	            0x1B;       //Slovak	(Region:Any)
		public const uint KMDRV_LANGUAGE_SV    = 	            0x1D;       //Swedish	(Region:Any)
		public const uint KMDRV_LANGUAGE_TH    = 	            0x1E;       //Thai	(Region:Any)
		public const uint KMDRV_LANGUAGE_TR    = 	            0x1F;       //Turkish	(Region:Any)
		public const uint KMDRV_LANGUAGE_UR    = 	            0x20;       //Urdu	(Region:Any)
		public const uint KMDRV_LANGUAGE_ID    = 	            0x21;       //Indonesian	(Region:Any)
		public const uint KMDRV_LANGUAGE_UK    = 	            0x22;       //Ukrainian	(Region:Any)
		public const uint KMDRV_LANGUAGE_BE    = 	            0x23;       //Belarusian	(Region:Any)
		public const uint KMDRV_LANGUAGE_SL    = 	            0x24;       //Slovene	(Region:Any)
		public const uint KMDRV_LANGUAGE_ET    = 	            0x25;       //Estonian	(Region:Any)
		public const uint KMDRV_LANGUAGE_LV    = 	            0x26;       //Latvian	(Region:Any)
		public const uint KMDRV_LANGUAGE_LT    = 	            0x27;       //Lithuanian	(Region:Any)
		public const uint KMDRV_LANGUAGE_FA    = 	            0x29;       //Persian(Farsi)	(Region:Any)
		public const uint KMDRV_LANGUAGE_VI    = 	            0x2A;       //Vietnamese	(Region:Any)
		public const uint KMDRV_LANGUAGE_EU    = 	            0x2D;       //Basque	(Region:Basque,Spain)
		/// <summary>
		/// 0x42D reduces to 0x2D under &amp; 0x3FF, the plain Basque value above it.
		/// </summary>
		public const uint KMDRV_LANGUAGE_EU_ES = 	            0x42D;      //Basque	(Region:Spain)
		public const uint KMDRV_LANGUAGE_AF    = 	            0x36;       //Afrikaans	(Region:Any)
		public const uint KMDRV_LANGUAGE_HI    = 	            0x39;       //Hindi	(Region:Any)
		public const uint KMDRV_LANGUAGE_MT    = 	            0x3A;       //Maltese	(Region:Any)
		public const uint KMDRV_LANGUAGE_MS    = 	            0x3E;       //Malay	(Region:Any)
		public const uint KMDRV_LANGUAGE_MN    = 	            0x50;       //Mongolian	(Region:Any)
#endregion
	
#region		=== KMDrvAPI.dll CADPRINTOPTIMIZATION ==================
		public const uint KMDRV_CADPRINTOPTIMIZATION_OFF = 0;
		public const uint KMDRV_CADPRINTOPTIMIZATION_ON = 1;
		public const uint KMDRV_CADPRINTOPTIMIZATION_TYPE2 = 2;
#endregion

#region		=== KMDrvAPI.dll Option bit ============================
		public const uint KMDRV_DEVOPT_DISEASYSECURE = 0x00;   //Easy Secure ID disable(dwParam37)
		public const uint KMDRV_DEVOPT_ENAEASYSECURE = 0x01;   //Easy Secure ID enable(dwParam37)
#endregion

#region		=== KMDrvAPI.dll Step 1:Select Paper Type. =============
		public const uint KMDRV_FUNC_SELECT_PAPER_TYPE_CHOICE_OFF = 0;   //Off(Same Paper Type MediaWeight and MediaColor Asign)
		public const uint KMDRV_FUNC_SELECT_PAPER_TYPE_CHOICE_ON = 1;    //On
#endregion

#region		=== KMDrvAPI.dll Keep Job Duplicate ====================
		public const uint KMDRV_KEEPJOBDUPLICATE_OFF = 0;
		public const uint KMDRV_KEEPJOBDUPLICATE_ON = 1;
#endregion

#region		=== KMDrvAPI.dll Device Option VLAN ====================
		//KMDrvSetStatus
		public const uint KMDRV_DEVOPT_DEVVLAN_NW1 = 0;  //ONX HONX Address
		public const uint KMDRV_DEVOPT_DEVVLAN_NW2 = 1;  //CMS(Country Code: SYS or  JPN)
#endregion

#region		=== KMDrvAPI.dll Machine Const =========================
		public const uint KMDRV_MACHINECONST_OFF = 0;  //Default
		public const uint KMDRV_MACHINECONST_ON = 1;   //Machine Const
#endregion

#region		=== KMDrvAPI.dll Line Adjust ===========================
		/// <summary>
		/// 0 asks for automatic detection. 1 to 5 rise from thin to thick, so a larger value always
		/// means a thicker line.
		/// </summary>
		public const uint KMDRV_LINEADJUST_AUTO = 0;               //Automatically detect
		public const uint KMDRV_LINEADJUST_THIN = 1;               //Thin
		public const uint KMDRV_LINEADJUST_MODERATELYTHIN = 2;     //Moderately thin
		public const uint KMDRV_LINEADJUST_NORMAL = 3;             //Normal
		public const uint KMDRV_LINEADJUST_MODERATELYTHICK = 4;    //Moderately thick
		public const uint KMDRV_LINEADJUST_THICK = 5;              //Thick
#endregion

		////////////////////////////////////////////////////////////////
		//	GetStatus
		//DEVICE
#region		=== KMDrvAPI.dll Device Mode Status ====================
		public const uint KMDRV_DM_INIT_FACTORY =            1; //Factroy default init
		/// <summary>
		/// The device-mode codes run 1 to 5, so 0 is not one of them.
		/// </summary>
		public const uint KMDRV_DM_INIT_DEFAULT =            2; //Default mode init

		public const uint KMDRV_DM_GET_CURRENT =             3; //Current mode return
		public const uint KMDRV_DM_MERGE =                   4; //reserved

		public const uint KMDRV_DM_INIT_GLOBAL =             5; //Reset working
#endregion

#region		=== KMDrvAPI.dll KMDrvSetStatus & KMDrvGetStatus =======
		//Option
		public const uint KMDRV_SETSTATUS_OPT_SAFETY =       1; //Security Check ON (PortType)
		public const uint KMDRV_SETSTATUS_OPT_CONVERT =      2; //Data conversion that I handle last ON

		//Structure Version
		public const uint KMDRV_GETSTATUS_OPT_ST_VER_CURRENT = 0; //Current Structure Version
		/// <summary>
		/// Structure version 0 means the current structure, not version 0 of the API.
		/// KMDRV_GETSTATUS_OPT_ST_VER_CURRENT and KMDRV_VERSION_0 are both 0 but stand for
		/// different things. Versions 1 to 6 do line up by number with KMDRV_VERSION_1 to
		/// KMDRV_VERSION_6.
		/// </summary>
		public const uint KMDRV_GETSTATUS_OPT_ST_VER_1 =       1; //Structure Version 1
		public const uint KMDRV_GETSTATUS_OPT_ST_VER_2 =       2; //Structure Version 2
		public const uint KMDRV_GETSTATUS_OPT_ST_VER_3 =       3; //Structure Version 3
		public const uint KMDRV_GETSTATUS_OPT_ST_VER_4 =       4; //Structure Version 4
		public const uint KMDRV_GETSTATUS_OPT_ST_VER_5 =       5; //Structure Version 5
		public const uint KMDRV_GETSTATUS_OPT_ST_VER_6 =       6; //Structure Version 6
#endregion

#region		=== KMDrvAPI.dll Error info ============================
		/// <summary>
		/// Success is 0, and 1 has no name. General errors run 2 to 21, and the field errors below
		/// run 101 to 132, so 22 to 100 are unassigned.
		/// </summary>
		public const uint KMDRV_ERROR_SUCCESS =             0;    //Success
		public const uint KMDRV_ERROR_DM_INVALID_MODE =     2;    //dMode Value invalid
		public const uint KMDRV_ERROR_DM_NOT_REFRESH =      3;    //Button Setting  Refresh Option preference is turned off 
		public const uint KMDRV_ERROR_DM_INVALID_IN_DM =    4;    //Non-refresh button action set to ON in Auto.
		public const uint KMDRV_ERROR_GET_DC_INVALID_ID =   5;    //KMDRV_DC_xxxxx None-
		public const uint KMDRV_ERROR_STATUS_INVALID_FUNC_ID= 6;  //KMDRV_FUNC_xxxxx None-
		public const uint KMDRV_ERROR_SETSTATUS_INVALID_MODE= 7;  //dMode Value invalid
		public const uint KMDRV_ERROR_STRUCT_VER =          8;    //dwVer, Version invalid
		public const uint KMDRV_ERROR_STRUCT_INVALID_ADDRESS = 9; //pInput,Version invalid
		public const uint KMDRV_ERROR_STATUS_COMBINATION =  10;   //Combination of settings is prohibited spec
		public const uint KMDRV_ERROR_SYSTEM_FAILURE =      11;   //System Error , ProGEN Error . Option Error
		public const uint KMDRV_ERROR_INVALID_PARAMETER =   12;   //Invalid parameter
		public const uint KMDRV_ERROR_OUT_OF_RANGE =        13;   //Dwsize is less than the dwSize of the structure the corresponding version. All the rest
		public const uint KMDRV_ERROR_MORE_INFO_REQUIRED =  14;   //Was insufficient information necessary to perform the specified process
		public const uint KMDRV_ERROR_MAX_REGISTERED=       15;   //Exceeding the limit number of items that can be registered in one.
		public const uint KMDRV_ERROR_ACCESS_DENIED =       16;   //Access is denied.
		public const uint KMDRV_ERROR_NOT_DELETE =          17;   //Tried to delete the watermark that can not be deleted.
		public const uint KMDRV_ERROR_ALREADY_REGISTERED=   18;   //It has already been registered WaterMark.
		public const uint KMDRV_ERROR_INVALID_STATE =       19;   //Since metadata does not exist, can not be processed.
		public const uint KMDRV_ERROR_FONT_NOT_FOUND =      20;   //Specified font is not installed on the system.
		public const uint KMDRV_ERROR_INSUFFICIENT_STRUCTSIZE=    21; //dwsize is less than the structure for each version dwSize. 
#endregion
#region		=== KMDrvAPI.dll Length invalid ========================
		/// <summary>
		/// Field errors come in pairs for the same field, a length code followed by a character
		/// code, for example 101 and 102 for the job name. 113 breaks the run, so from 114 onward
		/// the length codes are the even ones, as in 118 and 119 for the department name.
		/// </summary>
		public const uint KMDRV_ERROR_JOBNAME_INVALID_LENGTH =    101;  //Length of Jobname is invalid
		public const uint KMDRV_ERROR_JOBNAME_INVALID_CHAR =      102;  //Jobname has character change to space
		public const uint KMDRV_ERROR_PASSWORD_INVALID_LENGTH =   103;  //Length of Password is invalid
		public const uint KMDRV_ERROR_PASSWORD_INVALID_CHAR =     104;  //Password has character change to space
		public const uint KMDRV_ERROR_SECUREID_INVALID_LENGTH =   105;  //Length of Security User ID is invalid
		public const uint KMDRV_ERROR_SECUREID_INVALID_CHAR =     106;  //Security User ID has character change to space
		public const uint KMDRV_ERROR_SECUREPWD_INVALID_LENGTH =  107;  //Length of Security User ID Password is invalid
		public const uint KMDRV_ERROR_SECUREPWD_INVALID_CHAR =    108;  //Security User ID Password has character change to space
		public const uint KMDRV_ERROR_BOXFNAME_INVALID_LENGTH =   109;  //Length of BoxFName is invalid
		public const uint KMDRV_ERROR_BOXFNAME_INVALID_CHAR =     110;  //BoxFName has character change to space
		public const uint KMDRV_ERROR_BOXNUM_INVALID_LENGTH =     111;  //Length of BoxNum is invalid
		public const uint KMDRV_ERROR_BOXNUM_INVALID_CHAR =       112;  //BoxNum has character change to space
		public const uint KMDRV_ERROR_USERAUTH_VERIFY =           113;  //Username verify Failed
		public const uint KMDRV_ERROR_RCPTUSERNAME_INVALID_LENGTH =  114;  //Length of User Nameis invalid
		public const uint KMDRV_ERROR_RCPTUSERNAME_INVALID_CHAR =    115;  //User Name has character change to space
		public const uint KMDRV_ERROR_RCPTUSERPWD_INVALID_LENGTH =   116;  //Length of User Name Password is invalid
		public const uint KMDRV_ERROR_RCPTUSERPWD_INVALID_CHAR =     117;  //User Name Password has character change to space
		public const uint KMDRV_ERROR_DEPTNAME_INVALID_LENGTH =      118;  //Length of Department Name is invalid
		public const uint KMDRV_ERROR_DEPTNAME_INVALID_CHAR =        119;  //Department Name has character change to space
		public const uint KMDRV_ERRPR_DEPTPWD_INVALID_LENGTH =       120;  //Length of Department Name Password is invalid 
		public const uint KMDRV_ERROR_DEPTPWD_INVALID_CHAR =         121;  //Department Name Password has character change to space
		public const uint KMDRV_ERROR_WMNAME_INVALID_LENGTH =        122;  //Length of WaterMark Name is invalid
		public const uint KMDRV_ERROR_WMSTRING_INVALID_LENGTH =      123;  //Length of WaterMark String id invalid
		public const uint KMDRV_ERROR_SINGLESIGNON_INVALID =         124;  //InPut User Name value or Password is invalid Sign on value indicates an error
		public const uint KMDRV_ERROR_RCPTUSERNAME_INVALID_FIXUSERNAME =  125;  //InPut User Name value or Password is invalid Fix UserName value indicates an error
		public const uint KMDRV_ERROR_RCPTUSERPWD_INVALID_FIXPASSWORD =   126;  //InPut User Name value or Password is invalid Fix Password value indicates an error
		public const uint KMDRV_ERROR_AUTH_ENGINE_INVALID =               127;  //Auth value is invalid Auth engine flag indicates an error
		public const uint KMDRV_ERROR_INVALID_STRING_PARAMETER =          128;  //Invalid String parameter
		public const uint KMDRV_ERROR_EASYSECUREID_INVALID_LENGTH =   129;  //Length of Easy Secure User ID is invalid
		public const uint KMDRV_ERROR_EASYSECUREID_INVALID_CHAR =     130;  //Easy Security User ID has character change to space
		public const uint KMDRV_ERROR_EASYSECUREPWD_INVALID_LENGTH =  131;  //Length of Easy Secure User ID Password is invalid
		public const uint KMDRV_ERROR_EASYSECUREPWD_INVALID_CHAR =    132;  //Easy Security User ID Password has character change to space
#endregion

#region		=== KMDrvAPI.dll Size ==================================
		/// <summary>
		/// If the support table is read through IS_BIT as bytes, 64 bytes give 512 bits, numbered 0
		/// to 511. That reaches the highest function ID defined here,
		/// KMDRV_FUNC_SP_CST_NOT_SUPPORT_FUNCTION (511).
		/// </summary>
		public const int KMDRV_SUPPORTTABLE_NUM	= 64;	// Supported Function Supported Table Element

		/// <summary>
		/// These lengths are int, unlike the uint constants elsewhere, because MarshalAs SizeConst
		/// only takes an int. Each is a count of UTF-16 characters in a ByValTStr field, with the
		/// terminating null included. The marshaller truncates a longer string so that it fits with
		/// its null, so a 144-character job name field carries at most 143 characters of text.
		/// Changing any of these values changes the unmanaged layout of every structure that uses
		/// it, and the layout must match the native definition exactly.
		/// </summary>
		public const int KMDRV_JOBNAME_LENGTH = 144;			// Max Jobname Length
		public const int KMDRV_PASSWORD_LENGTH = 136;			// Max Password Length
		public const int KMDRV_SECUERID_LENGTH = 40;			// Max Secure ID Length
		public const int KMDRV_SECUREPWD_LENGTH = 136;			// Max Secure ID Length
		public const int KMDRV_BOXFNAME_LENGTH = 64;			// Max Box F Name Length
		public const int KMDRV_BOXNUM_LENGTH = 40;		 	// Max Box Number Length
		/// <summary>
		/// 257 characters take 514 bytes, so the two Easy Secure fields together take 1028 bytes at
		/// the end of KMDRV_OUTPUTMETHOD_INFO.
		/// </summary>
		public const int KMDRV_EASY_SECUREID_LENGTH = 257;		// Max Easy Secure ID
		public const int KMDRV_EASY_SECUREPWD_LENGTH = 257;		// Max Easy Secure ID Password
		public const int KMDRV_RCPTUSERNAME_LENGTH = 168;		// Max RECEPT User Name
		public const int KMDRV_RCPTPASSWORD_LENGTH= 136;		// Max RCPT Password Length
		public const int KMDRV_DEPTNAME_LENGTH = 32;			// Max Department Name Length
		public const int KMDRV_DEPTPASSWORD_LENGTH = 136;		// Max Department Name Length

		public const int KMDRV_WMNAME_LENGTH = 128;		 		// Max WaterMark Name Length
		public const int KMDRV_WMTEXT_LENGTH = 264;				// Max WaterMark Text Length
		public const int KMDRV_WMFONT_LENGTH = 64;				// Max WaterMark Font Length

		public const int KMDRV_DRVUSEPASSWORD_LENGTH = 72;      // Used to OapiDrv Password Length

		public const int KMDRV_COMMUNITYNAME_LENGTH = 64;       // SNMP SNMP Read Community Max Name Length
		public const int KMDRV_DISCOVERYNAME_LENGTH = 64;       // SNMP Discorvery Max Name Length
		public const int KMDRV_SNMPUSERNAME_LENGTH = 32;        // SNMP Name Length
		public const int KMDRV_CONTEXTNAME_LENGTH = 64;         // SNMP ContextName Length
		public const int KMDRV_AUTHPASSWORD_LENGTH = 72;        // SNMP Authentication Password Length
		public const int KMDRV_PRIVACYPASSWORD_LENGTH = 72;     // SNMP Privacy Password Length
		public const int KMDRV_ENCRYPTIONKEY_LENGTH = 72;       // Encroation Key Length

		public const int KMDRV_ADMINCTM_STRINGPARAM = 260;      //Admin Controle Panel String
#endregion

#region		=== KMDrvAPI.dll Function ==============================
		/// <summary>
		/// ExactSpelling = true stops the marshaller from probing for an A or W suffix, so
		/// EntryPoint must be the exact exported name. The string-taking calls name their W export
		/// explicitly, while KMDrvClose and KMDrvGetLastError are named without a suffix. The bare
		/// library name has .dll appended when it is loaded. Because CharSet is Unicode, the
		/// printer name goes out as a null-terminated UTF-16 string.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvCheckVersionW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern uint KMDrvCheckVersion(string szPrinterName);

		/// <summary>
		/// The IntPtr returned here is the kmAPIID that every other call in this class takes. It is
		/// released with KMDrvClose, so each successful open needs a matching close on every path,
		/// including the paths where a later call fails.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvOpenW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern IntPtr KMDrvOpen(string szPrinterName, uint dwOpenMode);

		/// <summary>
		/// The handle is finished once it is closed. Any error has to be read with
		/// KMDrvGetLastError before this call, because that call also needs the open handle.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvClose", ExactSpelling = true, CharSet = ENCODING)]
		public static extern uint KMDrvClose(IntPtr kmAPIID);

		/// <summary>
		/// Four overloads bind the same export so that each buffer can be either a managed byte
		/// array or a raw pointer. The IntPtr form allows unmanaged memory or IntPtr.Zero to be
		/// passed. A byte[] is pinned for the call, so whatever the native side writes into an
		/// output array is visible afterwards. No length is passed with either buffer, so an output
		/// array must already be as large as what the call writes.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvDevModeW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvDevMode(IntPtr kmAPIID, IntPtr pDevModeOutput, IntPtr pDevModeInput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvDevModeW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvDevMode(IntPtr kmAPIID, byte[] pDevModeOutput, IntPtr pDevModeInput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvDevModeW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvDevMode(IntPtr kmAPIID, IntPtr pDevModeOutput, byte[] pDevModeInput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvDevModeW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvDevMode(IntPtr kmAPIID, byte[] pDevModeOutput, byte[] pDevModeInput, uint dwMode);

		/// <summary>
		/// Returns one of the KMDRV_ERROR_ codes. It is asked per handle, so it must be given the
		/// same kmAPIID that made the failing call. The return type is uint to match those
		/// constants, while KMDrvSetStatus, KMDrvGetStatus and KMDrvDevMode return int.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetLastError", ExactSpelling = true, CharSet = ENCODING)]
		public static extern uint KMDrvGetLastError(IntPtr kmAPIID);

		/// <summary>
		/// dwCapability takes a KMDRV_DC_ identifier. The overloads differ only in how the output
		/// buffer is typed: a raw pointer, bytes, 32-bit values, or POINT pairs. No buffer length
		/// crosses the call, so the caller must size the array for the capability asked for. byte[]
		/// and uint[] are blittable and are pinned for the call, so the native writes land directly
		/// in them.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetCapabilitiesW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern uint KMDrvGetCapabilities(IntPtr kmAPIID, uint dwCapability, IntPtr pOutput);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetCapabilitiesW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern uint KMDrvGetCapabilities(IntPtr kmAPIID, uint dwCapability, byte[] pOutput);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetCapabilitiesW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern uint KMDrvGetCapabilities(IntPtr kmAPIID, uint dwCapability, uint[] pOutput);
		/// <summary>
		/// POINT here holds two unsigned 32-bit values, so it is not interchangeable with
		/// System.Drawing.Point, whose members are signed. [Out] makes the marshaller copy the
		/// filled elements back into the array.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetCapabilitiesW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern uint KMDrvGetCapabilities(IntPtr kmAPIID, uint dwCapability, [Out] POINT[] pOutput);

		/// <summary>
		/// dwFuncID takes a KMDRV_FUNC_ identifier, and pInput must be the structure that function
		/// expects. A ref structure with string fields is not blittable, so the marshaller builds
		/// an unmanaged copy, converts the fixed string fields, and copies the result back after
		/// the call. dwVer and dwSize at the head of every structure must be filled in before the
		/// call. Per the error table, a dwSize smaller than its version requires comes back as
		/// KMDRV_ERROR_INSUFFICIENT_STRUCTSIZE or KMDRV_ERROR_OUT_OF_RANGE, and a bad version as
		/// KMDRV_ERROR_STRUCT_VER. Marshal.SizeOf on the structure type gives its unmanaged size.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, IntPtr pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_COMMON_INFO pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OUTPUTMETHOD_INFO_V1_4 pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OUTPUTMETHOD_INFO pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_AUTHSETTING_INFO_V1 pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_AUTHSETTING_INFO pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_WATERMARK_INFO pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OVLDEVICE_INFO pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OAPIDRVUSERPASSWORD_INFO pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_SNMPSETTING_INFO pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_ENCRYPTIONKEY_INFO pInput, IntPtr pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_ADMINCTM_INFO pInput, IntPtr pOutput, uint dwMode);
		/// <summary>
		/// The byte[] output overloads mirror the IntPtr ones. The array is pinned rather than
		/// copied, so it must be allocated at full size before the call.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, IntPtr pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_COMMON_INFO pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OUTPUTMETHOD_INFO_V1_4 pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OUTPUTMETHOD_INFO pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_AUTHSETTING_INFO_V1 pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_AUTHSETTING_INFO pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_WATERMARK_INFO pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OVLDEVICE_INFO pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OAPIDRVUSERPASSWORD_INFO pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_SNMPSETTING_INFO pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_ENCRYPTIONKEY_INFO pInput, byte[] pOutput, uint dwMode);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvSetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvSetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_ADMINCTM_INFO pInput, byte[] pOutput, uint dwMode);

		/// <summary>
		/// dwVer takes a KMDRV_GETSTATUS_OPT_ST_VER_ value, and 0 means the current structure
		/// version. The paired structures differ only at the tail. KMDRV_OUTPUTMETHOD_INFO_V1_4
		/// lacks the two Easy Secure strings that KMDRV_OUTPUTMETHOD_INFO ends with.
		/// KMDRV_AUTHSETTING_INFO_V1 lacks the dwAuthEngine that KMDRV_AUTHSETTING_INFO ends with.
		/// The version asked for and the structure passed must therefore agree.
		/// </summary>
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, IntPtr pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_COMMON_INFO pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OUTPUTMETHOD_INFO_V1_4 pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OUTPUTMETHOD_INFO pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_AUTHSETTING_INFO_V1 pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_AUTHSETTING_INFO pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_WATERMARK_INFO pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OVLDEVICE_INFO pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_OAPIDRVUSERPASSWORD_INFO pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_SNMPSETTING_INFO pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_ENCRYPTIONKEY_INFO pOutput, uint dwVer);
		[DllImport("KOBDrvAPIIF", EntryPoint = "KMDrvGetStatusW", ExactSpelling = true, CharSet = ENCODING)]
		public static extern int KMDrvGetStatus(IntPtr kmAPIID, uint dwFuncID, ref KMDRV_ADMINCTM_INFO pOutput, uint dwVer);
#endregion

#region		=== KMDrvAPI.dll Helper ================================
		/// <summary>
		/// Returns a non-zero value when bit num of the bit table is set
		/// </summary>
		public static int IS_BIT(byte[] p, int num) {
			// The table is read high bit first. Bit num lives in byte num / 8, and inside that
			// byte bit 0 is the 0x80 bit. For num = 10 the byte is p[1] and the mask is 0x80 >> 2
			// = 0x20. The result is the masked value (0x20 or 0 in that case), not 0 or 1, so
			// callers must test it against zero and never compare it with 1. A num at or past
			// p.Length * 8, or any negative num, makes the index fall outside the array and throws
			// IndexOutOfRangeException. A null p throws NullReferenceException.
			return p[num >> 3] & (0x80 >> (num & 7));
		}

		/// <summary>
		/// Reads a null-terminated string of count characters from index
		/// </summary>
		public static string GetString(byte[] bytes, uint index, uint count) {
			// index and count are in UTF-16 characters, so both are doubled to get byte positions.
			// Index 3 with count 10 reads bytes 6 through 25. That byte range must lie inside
			// bytes or Encoding.GetString throws ArgumentOutOfRangeException. Values so large that
			// doubling them passes int.MaxValue cannot be read. The byte count is always even, so
			// no half character is decoded.
			string text = System.Text.Encoding.Unicode.GetString(bytes, (int)index * 2, (int)count * 2);
			// Everything from the first null character onward is dropped, so a fixed-length field
			// that ends early returns only its text. If no null occurs within count characters,
			// all count characters are kept. A null in the first slot gives an empty string, never
			// a null reference.
			int end = text.IndexOf('\0');
			if (end >= 0) {
				text = text.Substring(0, end);
			}
			return text;
		}
#endregion

#region		=== KMDrvAPI.dll KMDRV_COMMON_INFO =============================
		/// <summary>
		/// KMDRV_COMMON_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_COMMON_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;		// Structure Version	Common to all the structure, can not be ignored.
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;		// Structure ( Valid Area ) of the size
			/// <summary>
			/// dwParam01
			/// </summary>
			public System.UInt32 dwParam01;	// Parameter 1
			/// <summary>
			/// dwParam02
			/// </summary>
			public System.UInt32 dwParam02;	// Parameter 2
			/// <summary>
			/// dwParam03
			/// </summary>
			public System.UInt32 dwParam03;	// Parameter 3
			/// <summary>
			/// dwParam04
			/// </summary>
			public System.UInt32 dwParam04;	// Parameter 4
			/// <summary>
			/// dwParam05
			/// </summary>
			public System.UInt32 dwParam05;	// Parameter 5
			/// <summary>
			/// dwParam06
			/// </summary>
			public System.UInt32 dwParam06;	// Parameter 6
			/// <summary>
			/// dwParam07
			/// </summary>
			public System.UInt32 dwParam07;	// Parameter 7
			/// <summary>
			/// dwParam08
			/// </summary>
			public System.UInt32 dwParam08;	// Parameter 8
			/// <summary>
			/// dwParam09
			/// </summary>
			public System.UInt32 dwParam09;	// Parameter 9
			/// <summary>
			/// dwParam10
			/// </summary>
			public System.UInt32 dwParam10;	// Parameter 10
		};
#endregion
		
#region		=== KMDrvAPI.dll POINT =========================================
		/// <summary>
		/// POINT
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct POINT {
			/// <summary>
			/// x
			/// </summary>
			public System.UInt32 x;
			/// <summary>
			/// y
			/// </summary>
			public System.UInt32 y;
		};
#endregion

#region		=== KMDrvAPI.dll KMDRVAPI_VERSION_1_0 ==========================
		/// <summary>
		/// KMDRV_OUTPUTMETHOD_INFO_V1_4
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_OUTPUTMETHOD_INFO_V1_4 {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;
			/// <summary>
			/// dwOutputMethod
			/// </summary>
			public System.UInt32 dwOutputMethod;		// Output Method
			/// <summary>
			/// dwFields
			/// </summary>
			public System.UInt32 dwFields;				// Combination Setting
			/// <summary>
			/// dwJobName
			/// </summary>
			public System.UInt32 dwJobName;			// Jobname
			/// <summary>
			/// szJobName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_JOBNAME_LENGTH)]
			 public System.String szJobName;			// Jobname String
			/// <summary>
			/// szPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_PASSWORD_LENGTH)]
			public System.String szPassword;			// Password String
			/// <summary>
			/// szSecureID
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_SECUERID_LENGTH)]
			public System.String szSecureID;			// Password for Secure ID String
			/// <summary>
			/// szSecurePassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_SECUREPWD_LENGTH)]
			public System.String szSecurePassword;			// Password for Secure ID String
			/// <summary>
			/// szBoxFileName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_BOXFNAME_LENGTH)]
			public System.String szBoxFileName;		// Password for Box F Name String
			/// <summary>
			/// szBoxNumber
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_BOXNUM_LENGTH)]
			public System.String szBoxNumber;			// Password for Box Number String
		};
#endregion

#region		=== KMDrvAPI.dll KMDRV_OUTPUTMETHOD_INFO =======================
		/// <summary>
		/// KMDRV_OUTPUTMETHOD_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_OUTPUTMETHOD_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;
			/// <summary>
			/// dwOutputMethod
			/// </summary>
			public System.UInt32 dwOutputMethod;		// Output Method
			/// <summary>
			/// dwFields
			/// </summary>
			public System.UInt32 dwFields;				// Combination Setting
			/// <summary>
			/// dwJobName
			/// </summary>
			public System.UInt32 dwJobName;			// Jobname
			/// <summary>
			/// szJobName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_JOBNAME_LENGTH)]
			public System.String szJobName;			// Jobname String
			/// <summary>
			/// szPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_PASSWORD_LENGTH)]
			public System.String szPassword;			// Password String
			/// <summary>
			/// szSecureID
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_SECUERID_LENGTH)]
			public System.String szSecureID;			// Password for Secure ID String
			/// <summary>
			/// szSecurePassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_SECUREPWD_LENGTH)]
			public System.String szSecurePassword;			// Password for Secure ID String
			/// <summary>
			/// szBoxFileName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_BOXFNAME_LENGTH)]
			public System.String szBoxFileName;		// Password for Box F Name String
			/// <summary>
			/// szBoxNumber
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_BOXNUM_LENGTH)]
			public System.String szBoxNumber;			// Password for Box Number String
			/// <summary>
			/// szEasySecureID
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_EASY_SECUREID_LENGTH)]
			public System.String szEasySecureID;		// Easy Secure ID String
			/// <summary>
			/// szEasySecurePassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_EASY_SECUREPWD_LENGTH)]
			public System.String szEasySecurePassword;	// Easy Secure ID Password String
		};
#endregion

#region		=== KMDrvAPI.dll KMDRVAPI_VERSION_2_0	=========================
		/// <summary>
		/// KMDRV_WATERMARK_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_WATERMARK_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;
			/// <summary>
			/// dwMask
			/// </summary>
			public System.UInt32 dwMask;				// The valid flag
			/// <summary>
			/// dwControl
			/// </summary>
			public System.UInt32 dwControl;			// For Add,Edit,Delete,Up,Down
			/// <summary>
			/// szName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_WMNAME_LENGTH)]
			 public System.String szName;				// Water Mark Name
			/// <summary>
			/// szString
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_WMTEXT_LENGTH)]
			public System.String szString;				// Water Mark String
			/// <summary>
			/// szFontName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_WMFONT_LENGTH)]
			public System.String szFontName;			// Water Mark Font Name
			/// <summary>
			/// dwStyle
			/// </summary>
			public System.UInt32 dwStyle;				// Water Mark Font Style
			/// <summary>
			/// dwColor
			/// </summary>
			public System.UInt32 dwColor;				// Water Mark Font Color
			/// <summary>
			/// dwDensity
			/// </summary>
			public System.UInt32 dwDensity;			// Water Mark Color Density
			/// <summary>
			/// dwFontSize
			/// </summary>
			public System.UInt32 dwFontSize;			// Water Mark String Font Size
			/// <summary>
			/// dwBox
			/// </summary>
			public System.UInt32 dwBox;				// Water Mark String Box
			/// <summary>
			/// dwPublic
			/// </summary>
			public System.UInt32 dwPublic;				// Water Mark Shairing
			/// <summary>
			/// dwTransparent
			/// </summary>
			public System.UInt32 dwTransparent;		// Water Mark Transparent
			/// <summary>
			/// dwFirstPage
			/// </summary>
			public System.UInt32 dwFirstPage;			// Water Mark Page Print
			/// <summary>
			/// dwRepeat
			/// </summary>
			public System.UInt32 dwRepeat;				// Water Mark Repeat
			/// <summary>
			/// nPosX
			/// </summary>
			public System.Int32 nPosX;					// Water Mark X position
			/// <summary>
			/// nPosY
			/// </summary>
			public System.Int32 nPosY;					// Water Mark Y Position
			/// <summary>
			/// nAngle
			/// </summary>
			public System.Int32 nAngle;				// Water Mark Body rotation angle
		};
#endregion

#region		=== KMDrvAPI.dll KMDRVAPI_VERSION_2_0 ==========================
		/// <summary>
		/// KMDRV_AUTHSETTING_INFO_V1
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_AUTHSETTING_INFO_V1 {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;
			/// <summary>
			/// dwUserAuth
			/// </summary>
			public System.UInt32 dwUserAuth;			// Use User-Authentication
			/// <summary>
			/// dwAccountTrack
			/// </summary>
			public System.UInt32 dwAccountTrack;		// Use Account Tracking
			/// <summary>
			/// dwFields
			/// </summary>
			public System.UInt32 dwFields;				// Combination Setting
			/// <summary>
			/// dwUserType
			/// </summary>
			public System.UInt32 dwUserType;			// Type of User
			/// <summary>
			/// szRecipientUserName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_RCPTUSERNAME_LENGTH)]
			 public System.String szRecipientUserName;	// Recipient User-Name Specification
			/// <summary>
			/// szRecipientPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_RCPTPASSWORD_LENGTH)]
			public System.String szRecipientPassword;	// Recipient Password Specification
			/// <summary>
			/// szDepartmentName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_DEPTNAME_LENGTH)]
			public System.String szDepartmentName;		// Department-Name Specification
			/// <summary>
			/// szDepartmentPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_DEPTPASSWORD_LENGTH)]
			public System.String szDepartmentPassword;	// Department-Password Specification
			/// <summary>
			/// dwSvSetting
			/// </summary>
			public System.UInt32 dwSvSetting;			// Server Setting
			/// <summary>
			/// dwVerify
			/// </summary>
			public System.UInt32 dwVerify;				// User Verify Setting
			/// <summary>
			/// dwSingleSignOn
			/// </summary>
			public System.UInt32 dwSingleSignOn;			// Single Sign On Setting
		};
#endregion

#region		=== KMDrvAPI.dll KMDRV_AUTHSETTING_INFO ========================
		/// <summary>
		/// KMDRV_AUTHSETTING_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_AUTHSETTING_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;
			/// <summary>
			/// dwUserAuth
			/// </summary>
			public System.UInt32 dwUserAuth;			// Use User-Authentication
			/// <summary>
			/// dwAccountTrack
			/// </summary>
			public System.UInt32 dwAccountTrack;		// Use Account Tracking
			/// <summary>
			/// dwFields
			/// </summary>
			public System.UInt32 dwFields;				// Combination Setting
			/// <summary>
			/// dwUserType
			/// </summary>
			public System.UInt32 dwUserType;			// Type of User
			/// <summary>
			/// szRecipientUserName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_RCPTUSERNAME_LENGTH)]
			 public System.String szRecipientUserName;	// Recipient User-Name Specification
			/// <summary>
			/// szRecipientPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_RCPTPASSWORD_LENGTH)]
			public System.String szRecipientPassword;	// Recipient Password Specification
			/// <summary>
			/// szDepartmentName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_DEPTNAME_LENGTH)]
			public System.String szDepartmentName;		// Department-Name Specification
			/// <summary>
			/// szDepartmentPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_DEPTPASSWORD_LENGTH)]
			public System.String szDepartmentPassword;	// Department-Password Specification
			/// <summary>
			/// dwSvSetting
			/// </summary>
			public System.UInt32 dwSvSetting;			// Server Setting
			/// <summary>
			/// dwVerify
			/// </summary>
			public System.UInt32 dwVerify;				// User Verify Setting
			/// <summary>
			/// dwSingleSignOn
			/// </summary>
			public System.UInt32 dwSingleSignOn;			// Single Sign On Setting
			/// <summary>
			/// dwAuthEngine
			/// </summary>
			public System.UInt32 dwAuthEngine;			//Use Authentication Engine Setting
		};
#endregion

#region		=== KMDrvAPI.dll KMDRVAPI_VERSION_2_0 ==========================
		/// <summary>
		/// KMDRV_OVLDEVICE_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_OVLDEVICE_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;
			/// <summary>
			/// dwSurfacePrint
			/// </summary>
			public System.UInt32 dwSurfacePrint;		// OverLay Use
			/// <summary>
			/// dwSurfaceNo
			/// </summary>
			public System.UInt32 dwSurfaceNo;			// OverLay Name 
			/// <summary>
			/// dwSurfaceColor
			/// </summary>
			public System.UInt32 dwSurfaceColor;		// OverLay Color
			/// <summary>
			/// dwSurfaceDensity
			/// </summary>
			public System.UInt32 dwSurfaceDensity;		// OverLay Color Density
			/// <summary>
			/// dwSurfacePlacement
			/// </summary>
			public System.UInt32 dwSurfacePlacement;		// OverLay Print Place
			/// <summary>
			/// dwBackPrint
			/// </summary>
			public System.UInt32 dwBackPrint;			// Back Overlay Use
			/// <summary>
			/// dwBackSameSurface
			/// </summary>
			public System.UInt32 dwBackSameSurface;		// Back Overlay same setting as front overlay 
			/// <summary>
			/// dwBackNo
			/// </summary>
			public System.UInt32 dwBackNo;				// Back Overlay Name
			/// <summary>
			/// dwBackColor
			/// </summary>
			public System.UInt32 dwBackColor;			// Back Overlay Color
			/// <summary>
			/// dwBackDensity
			/// </summary>
			public System.UInt32 dwBackDensity;		// Back Overlay Color Density
			/// <summary>
			/// dwBackPlacement
			/// </summary>
			public System.UInt32 dwBackPlacement;		// Back Overlay Print Place
			/// <summary>
			/// dwPages
			/// </summary>
			public System.UInt32 dwPages;				// Overlay Print Page

		};
#endregion

#region		=== KMDrvAPI.dll KMDRV_OAPIDRVUSERPASSWORD_INFO ================
		/// <summary>
		/// KMDRV_OAPIDRVUSERPASSWORD_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_OAPIDRVUSERPASSWORD_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;

			/// <summary>
			/// szOapiDrvUserPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_DRVUSEPASSWORD_LENGTH)]
			public System.String szOapiDrvUserPassword;// OapiDrv User Password
		};
#endregion

#region		=== KMDrvAPI.dll KMDRV_SNMPSETTING_INFO ========================
		/// <summary>
		/// KMDRV_SNMPSETTING_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_SNMPSETTING_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;

			/// <summary>
			/// dwEnableFlag
			/// </summary>
			public System.UInt32 dwEnableFlag;			// SNMP enable Flag

			/// <summary>
			/// dwPortNumber
			/// </summary>
			public System.UInt32 dwPortNumber;			// Port Number

			/// <summary>
			/// dwUseVersion
			/// </summary>
			public System.UInt32 dwUseVersion;			// Use version

			/// <summary>
			/// szCommunityName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_COMMUNITYNAME_LENGTH)]
			public System.String szCommunityName;		// Community Name

			/// <summary>
			/// szDiscoveryName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_DISCOVERYNAME_LENGTH)]
			public System.String szDiscoveryName;		// Discovery Name

			/// <summary>
			/// szUserName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_SNMPUSERNAME_LENGTH)]
			public System.String szUserName;			// User Name

			/// <summary>
			/// szContextName
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_CONTEXTNAME_LENGTH)]
			public System.String szContextName;		// ContextName

			/// <summary>
			/// dwSecurityLevel
			/// </summary>
			public System.UInt32 dwSecurityLevel;		// Security Level

			/// <summary>
			/// dwAuthenticationProtocol
			/// </summary>
			public System.UInt32 dwAuthenticationProtocol;// Authentication Protocol

			/// <summary>
			/// szAuthenticationPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_AUTHPASSWORD_LENGTH)]
			public System.String szAuthenticationPassword;// Authentication Password

			/// <summary>
			/// dwPrivacyProtocol
			/// </summary>
			public System.UInt32 dwPrivacyProtocol;		// Privacy Protocol
		
			/// <summary>
			/// szPrivacyPassword
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_PRIVACYPASSWORD_LENGTH)]
			public System.String szPrivacyPassword;		// Privacy Password

		};
#endregion
		
#region		=== KMDrvAPI.dll KMDRV_ENCRYPTIONKEY_INFO ======================
		/// <summary>
		/// KMDRV_ENCRYPTIONKEY_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_ENCRYPTIONKEY_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;

			/// <summary>
			/// dwEncryptionKey
			/// </summary>
			public System.UInt32 dwEncryptionKey;		// Encryption Key Use

			/// <summary>
			/// szEncryptionKey
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_ENCRYPTIONKEY_LENGTH)]
			public System.String szEncryptionKey;		// Encryption Key
		};
#endregion
		
#region		=== KMDrvAPI.dll KMDRV_ADMINCTM_INFO ===========================
		/// <summary>
		/// KMDRV_ADMINCTM_INFO
		/// </summary>
		/// <seealso cref="KMDrvAPI.KMDrvSetStatus"/>
		/// <seealso cref="KMDrvAPI.KMDrvGetStatus"/>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet = CharSet.Unicode)]
		public struct KMDRV_ADMINCTM_INFO {
			/// <summary>
			/// dwVer
			/// </summary>
			public System.UInt32 dwVer;
			/// <summary>
			/// dwSize
			/// </summary>
			public System.UInt32 dwSize;

			/// <summary>
			/// dwParam01
			/// </summary>
			public System.UInt32 dwParam01;			// Parameter 1
			/// <summary>
			/// dwParam02
			/// </summary>
			public System.UInt32 dwParam02;			// Parameter 2
			/// <summary>
			/// dwParam03
			/// </summary>
			public System.UInt32 dwParam03;			// Parameter 3
			/// <summary>
			/// szParam
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=KMDRV_ADMINCTM_STRINGPARAM)]
			public System.String szParam;	
								// Parameter STRING260
		};
#endregion
	};


}
