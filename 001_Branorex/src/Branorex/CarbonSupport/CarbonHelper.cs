/*
 * Declares the constants, handle values, interop structs and callback delegate types that the rest
 * of the Branorex Carbon support code shares through one static class. Most members are raw
 * numeric constants grouped by name prefix, and several groups repeat values under different
 * names, so code must compare by value rather than by name. The structs are plain value pairs or
 * rectangles whose field order sets their default sequential memory layout. Three static fields
 * run code when the class is first initialized: the two toolbar identifiers each call
 * CreateNativeString, and the two EventTypeSpec arrays are built then.
 */
#pragma warning disable 169
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Branorex.CarbonSupport
{
	public static partial class CarbonHelper
	{
		/// <summary>
		/// Absolute filesystem path string to the Carbon framework binary; as a const it can appear
		/// wherever a compile-time string is required.
		/// </summary>
		public const string  CarbonFrameworkPath     =  "/System/Library/Frameworks/Carbon.framework/Versions/Current/Carbon";
		/// <summary>
		/// Bare library names without a directory, kept as const strings alongside the framework
		/// path.
		/// </summary>
		public const string  LibraryName             =  "libdylib";
		public const string  CursorLibraryName       =  "libcursor.dylib";

		/// <summary>
		/// Target identifiers run 1 to 16 with gaps at 7, 9 and 17 to 19, then jump to 20, so they
		/// cannot be treated as a contiguous range.
		/// </summary>
		public const UInt32  EventTargetNone         =  1;
		public const UInt32  EventTargetWindow       =  2;
		public const UInt32  EventTargetControl      =  3;
		public const UInt32  EventTargetMenu         =  4;
		public const UInt32  EventTargetToolbar      =  5;
		public const UInt32  EventTargetTimer        =  6;
		public const UInt32  EventTargetDialog       =  8;
		public const UInt32  EventTargetApplication  =  10;
		public const UInt32  EventTargetScroll       =  11;
		public const UInt32  EventTargetTab          =  12;
		public const UInt32  EventTargetText         =  13;
		public const UInt32  EventTargetList         =  14;
		public const UInt32  EventTargetTree         =  15;
		public const UInt32  EventTargetTable        =  16;
		public const UInt32  EventTargetGroup        =  20;
		/// <summary>
		/// 268435455 has exactly the low 28 bits set, so ANDing a value with it keeps bits 0 to 27
		/// and clears bits 28 to 31.
		/// </summary>
		public const UInt32  EventMaskAll            =  268435455;

		/// <summary>
		/// Each OptionFlag value is a single bit except OptionFlagSix, which is 2 | 4 and so equals
		/// OptionFlagTwo combined with OptionFlagFour.
		/// </summary>
		public const UInt32  OptionNone              =  0;
		public const UInt32  OptionFlagOne           =  1;
		public const UInt32  OptionFlagTwo           =  2;
		public const UInt32  OptionFlagFour          =  4;
		public const UInt32  OptionFlagSix           =  6;
		public const UInt32  OptionFlagEight         =  8;
		public const UInt32  OptionFlagSixteen       =  16;
		public const UInt32  OptionFlagThirtyTwo     =  32;
		public const UInt32  OptionFlagSixtyFour     =  64;
		public const UInt32  OptionFlag128           =  128;
		public const UInt32  OptionFlag256           =  256;
		public const UInt32  OptionFlag512           =  512;
		public const UInt32  OptionFlag1024          =  1024;
		public const UInt32  OptionFlag2048          =  2048;
		public const UInt32  OptionFlag32768         =  32768;
		public const UInt32  OptionFlag65536         =  65536;
		public const UInt32  OptionFlag131072        =  131072;
		public const UInt32  OptionFlag262144        =  262144;
		public const UInt32  OptionFlag524288        =  524288;
		public const UInt32  OptionFlag1048576       =  1048576;
		public const UInt32  OptionFlag2097152       =  2097152;
		public const UInt32  OptionFlag4194304       =  4194304;
		public const UInt32  OptionFlag8388608       =  8388608;
		public const UInt32  OptionFlag16777216      =  16777216;
		public const UInt32  OptionFlag33554432      =  33554432;
		public const UInt32  OptionFlag67108864      =  67108864;
		public const UInt32  OptionFlag134217728     =  134217728;
		public const UInt32  OptionFlag268435456     =  268435456;
		public const UInt32  OptionFlag536870912     =  536870912;
		/// <summary>
		/// 2147483648 is one more than Int32.MaxValue, so this value only fits because the constant
		/// is UInt32.
		/// </summary>
		public const UInt32  OptionFlag2147483648    =  2147483648;
		/// <summary>
		/// 1u &lt;&lt; 31 gives 2147483648, the same value as OptionFlag2147483648, the highest bit
		/// in a UInt32.
		/// </summary>
		public const UInt32  LastBitIndex            =  31;
		/// <summary>
		/// Equal to the private ShiftKeyBit position; 1 &lt;&lt; 9 is 512, which matches
		/// Modifier512.
		/// </summary>
		public const UInt32  ModifierIndexNine       =  9;

		/// <summary>
		/// Result and error codes are signed Int32, unlike most other groups here, so compare them
		/// against signed values.
		/// </summary>
		public const Int32   ResultOk                =  0;
		public const Int32   ResultOne               =  1;
		public const Int32   ResultTwo               =  2;
		public const Int32   ResultThree             =  3;
		public const Int32   ResultFive              =  5;
		public const Int32   ResultSix               =  6;
		public const Int32   ResultSeven             =  7;
		public const Int32   ResultEight             =  8;
		public const Int32   ResultThirtyTwo         =  32;
		public const Int32   ResultThirtyThree       =  33;
		public const Int32   ResultThirtyFour        =  34;
		public const Int32   ResultThirtyFive        =  35;
		public const Int32   ResultForty             =  40;
		public const Int32   ResultFortyOne          =  41;

		/// <summary>
		/// Stored as a double and negative, unlike the integer delay and tick constants further
		/// down.
		/// </summary>
		public const double  NoTimeout               = -1.0;
		public const Int32   ErrorCodeNotFound       = -9874;

		/// <summary>
		/// ClassCode values are compared as whole UInt32 numbers; several repeat under other names,
		/// as noted where each duplicate is declared.
		/// </summary>
		public const UInt32  ClassCodeFirst          =  1668183148;
		public const UInt32  ClassCodeSecond         =  1836021107;
		public const UInt32  ClassCodeThird          =  2003398244;
		public const UInt32  ClassCodeFourth         =  1634758764;
		public const UInt32  ClassCodeFifth          =  1668113523;
		public const UInt32  ClassCodeSixth          =  1751740258;
		public const UInt32  ClassCodeSeventh        =  1952606580;
		public const UInt32  DelayMilliseconds       =  1000;
		public const UInt32  RetryCount              =  4;
		/// <summary>
		/// The kinds 13, 151, 7 and 154 also appear as literal event kinds in WindowEventSpecs; 157
		/// and 105 do not.
		/// </summary>
		public const UInt32  KindThirteen            =  13;
		public const UInt32  KindOneFiftyOne         =  151;
		public const UInt32  KindOneFiftySeven       =  157;
		public const UInt32  KindSeven               =  7;
		public const UInt32  KindOneOhFive           =  105;
		public const UInt32  KindOneFiftyFour        =  154;
		public const UInt32  ClassCodeEight          =  1919381096;
		public const UInt32  ClassCodeNine           =  1751346532;
		public const UInt32  ClassCodeTen            =  1835100014;
		/// <summary>
		/// Same value as ClassCodeSixth, so a comparison against either matches the same input.
		/// </summary>
		public const UInt32  ClassCodeEleven         =  1751740258;
		public const UInt32  ClassCodeTwelve         =  1987012964;
		public const UInt32  ClassCodeThirteen       =  1667658612;
		public const UInt32  ClassCodeFourteen       =  1751741306;
		public const UInt32  ClassCodeFifteen        =  1970567284;
		public const UInt32  ClassCodeSixteen        =  2004052080;
		public const UInt32  ClassCodeSeventeen      =  1751740265;
		public const UInt32  ClassCodeEighteen       =  1952606569;
		public const UInt32  ClassCodeNineteen       =  1635021938;
		public const UInt32  ClassCodeTwenty         =  1835955066;
		public const UInt32  ClassCodeTwentyOne      =  1836610426;
		public const UInt32  StateOne                =  1;
		/// <summary>
		/// Same value as ClassCodeEight.
		/// </summary>
		public const UInt32  ClassCodeTwentyTwo      =  1919381096;
		/// <summary>
		/// Same value as ClassCodeSixteen.
		/// </summary>
		public const UInt32  ClassCodeTwentyThree    =  2004052080;
		public const UInt32  ClassCodeTwentyFour     =  1903520116;

		/// <summary>
		/// Action values skip 3, 4 and 7, so they are not a dense index range.
		/// </summary>
		public const UInt32  ActionOne               =  1;
		public const UInt32  ActionTwo               =  2;
		public const UInt32  ActionFive              =  5;
		public const UInt32  ActionSix               =  6;
		public const UInt32  ActionEight             =  8;
		public const UInt32  ActionNine              =  9;
		public const UInt32  ActionTen               =  10;
		public const UInt32  ActionEleven            =  11;

		public const UInt32  ClassCodeTwentyFive     =  1835822947;
		public const UInt32  ClassCodeTwentySix      =  1835168878;
		public const UInt32  ClassCodeTwentySeven    =  1836540280;
		public const UInt32  ClassCodeTwentyEight    =  1836541036;

		/// <summary>
		/// Unsigned 16-bit constants, for places that take ushort rather than UInt32.
		/// </summary>
		public const ushort  ShortOne                =  1;
		public const ushort  ShortTwo                =  2;
		public const ushort  ShortThree              =  3;

		/// <summary>
		/// Command values are listed out of numeric order (86, 87, 76, 26 and so on) and leave many
		/// gaps, so any lookup over them must be by value, not by position.
		/// </summary>
		public const UInt32  CommandOne              =  1;
		public const UInt32  CommandTwo              =  2;
		public const UInt32  CommandFive             =  5;
		public const UInt32  CommandSix              =  6;
		public const UInt32  CommandSeven            =  7;
		public const UInt32  CommandTwentyTwo        =  22;
		public const UInt32  CommandTwentyThree      =  23;
		public const UInt32  CommandTwentyFour       =  24;
		public const UInt32  CommandTwentyFive       =  25;
		public const UInt32  CommandEightySix        =  86;
		public const UInt32  CommandEightySeven      =  87;
		public const UInt32  CommandSeventySix       =  76;
		public const UInt32  CommandTwentySix        =  26;
		public const UInt32  CommandTwentySeven      =  27;
		public const UInt32  CommandTwentyEight      =  28;
		public const UInt32  CommandTwentyNine       =  29;
		public const UInt32  CommandThirty           =  30;
		public const UInt32  CommandThirtyOne        =  31;
		public const UInt32  CommandEightyEight      =  88;
		public const UInt32  CommandEightyNine       =  89;
		public const UInt32  CommandThirtyTwo        =  32;
		public const UInt32  CommandThirtyThree      =  33;
		public const UInt32  CommandThirtyFour       =  34;
		public const UInt32  CommandThirtyFive       =  35;
		public const UInt32  CommandThirtySix        =  36;
		public const UInt32  CommandThirtySeven      =  37;
		public const UInt32  CommandThirtyEight      =  38;
		public const UInt32  CommandFortyOne         =  41;
		public const UInt32  CommandFortyTwo         =  42;
		public const UInt32  CommandForty            =  40;
		public const UInt32  CommandSixtySix         =  66;
		public const UInt32  CommandSixtySeven       =  67;
		public const UInt32  CommandSixtyEight       =  68;
		public const UInt32  CommandSixtyNine        =  69;
		public const UInt32  CommandSeventy          =  70;
		public const UInt32  CommandSeventyOne       =  71;
		public const UInt32  CommandSeventyTwo       =  72;
		public const UInt32  CommandSeventyThree     =  73;
		public const UInt32  CommandSeventyFour      =  74;
		public const UInt32  CommandSeventyFive      =  75;
		public const UInt32  CommandSeventySeven     =  77;
		public const UInt32  CommandSeventyEight     =  78;
		public const UInt32  CommandSeventyNine      =  79;
		public const UInt32  CommandEighty           =  80;
		public const UInt32  CommandEightyOne        =  81;
		public const UInt32  CommandEightyTwo        =  82;
		public const UInt32  CommandEightyThree      =  83;
		public const UInt32  CommandEightyFive       =  85;
		public const UInt32  CommandNinety           =  90;
		public const UInt32  CommandNinetyOne        =  91;
		public const UInt32  CommandNinetyTwo        =  92;
		public const UInt32  CommandOneTwentyEight   =  128;
		public const UInt32  CommandOneTwentyNine    =  129;
		public const UInt32  CommandOneFifty         =  150;
		public const UInt32  CommandTwoHundred       =  200;
		public const UInt32  CommandTwoHundredOne    =  201;
		public const UInt32  CommandTwoHundredTwo    =  202;
		public const UInt32  CommandTwoHundredThree  =  203;
		public const UInt32  CommandTwoTwenty        =  220;
		public const UInt32  CommandTwoTwentyOne     =  221;
		public const UInt32  CommandTwoTwentyTwo     =  222;
		public const UInt32  CommandTwoTwentyThree   =  223;

		/// <summary>
		/// 1000 to 1013 form a contiguous run of fourteen codes.
		/// </summary>
		public const UInt32  CodeOneThousand         =  1000;
		public const UInt32  CodeOneThousandOne      =  1001;
		public const UInt32  CodeOneThousandTwo      =  1002;
		public const UInt32  CodeOneThousandThree    =  1003;
		public const UInt32  CodeOneThousandFour     =  1004;
		public const UInt32  CodeOneThousandFive     =  1005;
		public const UInt32  CodeOneThousandSix      =  1006;
		public const UInt32  CodeOneThousandSeven    =  1007;
		public const UInt32  CodeOneThousandEight    =  1008;
		public const UInt32  CodeOneThousandNine     =  1009;
		public const UInt32  CodeOneThousandTen      =  1010;
		public const UInt32  CodeOneThousandEleven   =  1011;
		public const UInt32  CodeOneThousandTwelve   =  1012;
		public const UInt32  CodeOneThousandThirteen =  1013;
		/// <summary>
		/// 10000 to 10009 form a second contiguous run of ten codes.
		/// </summary>
		public const UInt32  CodeTenThousand         =  10000;
		public const UInt32  CodeTenThousandOne      =  10001;
		public const UInt32  CodeTenThousandTwo      =  10002;
		public const UInt32  CodeTenThousandThree    =  10003;
		public const UInt32  CodeTenThousandFour     =  10004;
		public const UInt32  CodeTenThousandFive     =  10005;
		public const UInt32  CodeTenThousandSix      =  10006;
		public const UInt32  CodeTenThousandSeven    =  10007;
		public const UInt32  CodeTenThousandEight    =  10008;
		public const UInt32  CodeTenThousandNine     =  10009;
		public const UInt32  ThreeValue              =  3;

		public const UInt32  ClassCodeTwentyNine     =  1819242087;
		/// <summary>
		/// Same value as ClassCodeTwentySeven.
		/// </summary>
		public const UInt32  ClassCodeThirty         =  1836540280;
		/// <summary>
		/// Same value as ClassCodeTwentySix.
		/// </summary>
		public const UInt32  ClassCodeThirtyOne      =  1835168878;
		public const UInt32  ClassCodeThirtyTwo      =  1363439732;
		public const UInt32  ClassCodeThirtyThree    =  1668575852;
		/// <summary>
		/// Same value as ClassCodeThird.
		/// </summary>
		public const UInt32  ClassCodeThirtyFour     =  2003398244;
		public const UInt32  ClassCodeThirtyFive     =  1413830740;
		public const UInt32  FlagNone                =  0;
		public const UInt32  FlagOne                 =  1;
		public const UInt32  ClassCodeThirtySix      =  757935405;
		/// <summary>
		/// Same value as ClassCodeThirtyThree.
		/// </summary>
		public const UInt32  ClassCodeThirtySeven    =  1668575852;

		public const Int32   ErrorCodeTwenty         =  20;
		public const Int32   ErrorCodeTwentyOne      =  21;
		public const Int32   ErrorCodeTwentyTwo      =  22;
		public const Int32   ErrorCodeTwentyThree    =  23;
		public const Int32   ErrorCodeOneTwentyNine  =  129;

		public const UInt32  StatusNone              =  0;
		public const UInt32  StatusOne               =  1;
		public const UInt32  StatusEight             =  8;

		/// <summary>
		/// Signed short constants, distinct in type from the ushort groups even where the values
		/// match.
		/// </summary>
		public const short   ShortZero               =  0;
		public const short   ShortOneValue           =  1;
		public const short   ShortTwoValue           =  2;

		public const UInt32  ClassCodeThirtyEight    =  1801812322;
		public const UInt32  ClassCodeThirtyNine     =  1952807028;

		public const UInt32  RoleOne                 =  1;
		public const UInt32  RoleTwo                 =  2;
		public const UInt32  RoleThree               =  3;
		public const UInt32  RoleFour                =  4;
		public const UInt32  RoleFive                =  5;
		public const UInt32  RoleSix                 =  6;
		public const UInt32  RoleFourteen            =  14;
		/// <summary>
		/// Same value as RoleTwo, so the two names are interchangeable in any comparison.
		/// </summary>
		public const UInt32  RoleTwoAlt              =  2;

		public const UInt32  ClassCodeFortyOne       =  1953723512;

		public const UInt32  PartOne                 =  1;
		public const UInt32  PartTwo                 =  2;
		public const UInt32  PartThree               =  3;
		public const UInt32  PartSix                 =  6;

		public const UInt32  ClassCodeForty          =  1801678692;
		public const UInt32  ClassCodeFortyTwo       =  1801676914;
		public const UInt32  ClassCodeFortyThree     =  1802334052;

		public const UInt32  TimeoutTicks            =  7500000;

		/// <summary>
		/// Bit positions rather than masks, private so only code inside this class can read them;
		/// they cover bit 0 and bits 7 to 15.
		/// </summary>
		private const Int32  ActiveFlagBit           =  0;
		private const Int32  ButtonStateBit          =  7;
		private const Int32  CommandKeyBit           =  8;
		private const Int32  ShiftKeyBit             =  9;
		private const Int32  AlphaLockBit            =  10;
		private const Int32  OptionKeyBit            =  11;
		private const Int32  ControlKeyBit           =  12;
		private const Int32  RightShiftKeyBit        =  13;
		private const Int32  RightOptionKeyBit       =  14;
		private const Int32  RightControlKeyBit      =  15;

		/// <summary>
		/// Each Modifier mask equals 1 shifted by one of the private bit positions above; for
		/// example, CommandKeyBit 8 gives 1 &lt;&lt; 8 = 256 = Modifier256, and RightControlKeyBit
		/// 15 gives 32768.
		/// </summary>
		public const UInt32  ModifierOne             =  1;
		public const UInt32  Modifier128             =  128;
		public const UInt32  Modifier256             =  256;
		public const UInt32  Modifier512             =  512;
		public const UInt32  Modifier1024            =  1024;
		public const UInt32  Modifier2048            =  2048;
		public const UInt32  Modifier4096            =  4096;
		public const UInt32  Modifier8192            =  8192;
		public const UInt32  Modifier16384           =  16384;
		public const UInt32  Modifier32768           =  32768;

		/// <summary>
		/// ShortZeroA and ShortZeroB both hold 0, so they cannot tell two states apart.
		/// </summary>
		public const ushort  ShortZeroA              =  0;
		public const ushort  ShortOneA               =  1;
		public const ushort  ShortZeroB              =  0;

		public const UInt32  ClassCodeFortyFour      =  1952539241;

		/// <summary>
		/// Index values repeat 0, 1, 2 across the A to D sets, and from IndexFour onward they are
		/// powers of two up to 128.
		/// </summary>
		public const UInt32  IndexZero               =  0;
		public const UInt32  IndexOne                =  1;
		public const UInt32  IndexTwo                =  2;
		public const UInt32  IndexZeroB              =  0;
		public const UInt32  IndexOneB               =  1;
		public const UInt32  IndexTwoB               =  2;
		public const UInt32  IndexThree              =  3;
		public const UInt32  IndexZeroC              =  0;
		public const UInt32  IndexOneC               =  1;
		public const UInt32  IndexTwoC               =  2;
		public const UInt32  IndexZeroD              =  0;
		public const UInt32  IndexOneD               =  1;
		public const UInt32  IndexTwoD               =  2;
		public const UInt32  IndexFour               =  4;
		public const UInt32  IndexEight              =  8;
		public const UInt32  IndexSixteen            =  16;
		public const UInt32  IndexThirtyTwo          =  32;
		public const UInt32  IndexSixtyFour          =  64;
		public const UInt32  IndexOneTwentyEight     =  128;

		/// <summary>
		/// BitOne to Bit16384 are 1 &lt;&lt; 0 through 1 &lt;&lt; 14, so any subset can be ORed
		/// together without overlap.
		/// </summary>
		public const UInt32  BitOne                  =  1;
		public const UInt32  BitTwo                  =  2;
		public const UInt32  BitFour                 =  4;
		public const UInt32  BitEight                =  8;
		public const UInt32  BitSixteen              =  16;
		public const UInt32  BitThirtyTwo            =  32;
		public const UInt32  BitSixtyFour            =  64;
		public const UInt32  Bit128                  =  128;
		public const UInt32  Bit256                  =  256;
		public const UInt32  Bit512                  =  512;
		public const UInt32  Bit1024                 =  1024;
		public const UInt32  Bit2048                 =  2048;
		public const UInt32  Bit4096                 =  4096;
		public const UInt32  Bit8192                 =  8192;
		public const UInt32  Bit16384                =  16384;

		public const Byte    ByteZero                =  0;
		public const Byte    ByteOne                 =  1;
		public const Byte    ByteTwo                 =  2;
		public const Byte    ByteFour                =  4;
		public const Byte    ByteEight               =  8;

		public const ushort  ShortZeroC              =  0;
		public const ushort  ShortOneC               =  1;
		public const ushort  ShortTwoC               =  2;
		public const ushort  ShortZeroD              =  0;
		public const ushort  ShortFour               =  4;

		/// <summary>
		/// Static but not readonly, so any code can overwrite these shared handles and every later
		/// reader sees the new value.
		/// </summary>
		public static IntPtr NullHandleA   = IntPtr.Zero;
		public static IntPtr NullHandleB   = IntPtr.Zero;
		/// <summary>
		/// A fixed non-zero pointer value built from an integer rather than from any allocation.
		/// </summary>
		public static IntPtr DefaultHandle = new IntPtr (134217984);

		/// <summary>
		/// Public static mutable array shared by every caller; its class values equal
		/// ClassCodeFourth and ClassCodeFifth, paired with kinds 3 and 1.
		/// </summary>
		public static EventTypeSpec[] CommandEventSpecs = new EventTypeSpec[]
		{
			new EventTypeSpec (1634758764u, 3u),
			new EventTypeSpec (1668113523u, 1u)
		};

		/// <summary>
		/// Every entry uses the ClassCodeFirst value with one of five kinds: 4, 13, 7, 151 and 154.
		/// </summary>
		public static EventTypeSpec[] WindowEventSpecs = new EventTypeSpec[]
		{
			new EventTypeSpec (1668183148u, 4u),
			new EventTypeSpec (1668183148u, 13u),
			new EventTypeSpec (1668183148u, 7u),
			new EventTypeSpec (1668183148u, 151u),
			new EventTypeSpec (1668183148u, 154u)
		};

		/// <summary>
		/// Static initializers run in textual order during type initialization, so
		/// CreateNativeString is called for both identifiers the first time the class is touched,
		/// and a failure there fails type initialization.
		/// </summary>
		public static IntPtr ToolbarSeparatorId = CarbonHelper.CreateNativeString ("com.apple.hitoolbox.toolbar.separator");
		public static IntPtr ToolbarFlexibleSpaceId = CarbonHelper.CreateNativeString ("com.apple.hitoolbox.toolbar.flexiblespace");

		/// <summary>
		/// Tab entry with two native handles and an enabled flag; the constructor leaves both
		/// handles as IntPtr.Zero and sets enabled to true.
		/// </summary>
		public struct ControlTabEntry
		{
			public IntPtr  icon;
			public IntPtr  name;
			public   bool   enabled;

			public ControlTabEntry (string title)
			{
				icon = IntPtr.Zero;
				name = IntPtr.Zero;
				enabled = true;
			}
		}

		/// <summary>
		/// The constructor always sets version 1 and iconID 0 and leaves name as IntPtr.Zero.
		/// </summary>
		public struct ControlTabInfoRecV1 
		{
			public short version;
			public short iconID;
			public IntPtr name;

			public ControlTabInfoRecV1 (string title)
			{
				version = 1;
				iconID = 0;
				name = IntPtr.Zero;
			}
		}
		/// <summary>
		/// The int arguments are widened to float, which is exact only up to 2^24; for example,
		/// 16777217 is stored as 16777216.
		/// </summary>
		public struct CGPoint
		{
			public float x, y;

			public CGPoint (int x, int y)
			{
				this.x = x;
				this.y = y;
			}
		}

		/// <summary>
		/// Width and height go through the same int to float conversion as CGPoint.
		/// </summary>
		public struct CGSize
		{
			public float width, height;

			public CGSize (int w, int h)
			{
				width = w;
				height = h;
			}
		}

		/// <summary>
		/// Builds its origin and size from four ints, so it carries the same float rounding for
		/// large values.
		/// </summary>
		public struct HIRect
		{
			public CGPoint origin;
			public CGSize  size;

			public HIRect (int x, int y, int w, int h)
			{
				origin = new CGPoint (x, y);
				size   = new CGSize  (w, h);
			}
		}

		/// <summary>
		/// Pairs a type value with an id; the constructor copies both unchanged.
		/// </summary>
		public struct HIViewID
		{
			public UInt32 type;
			public UInt32 id;

			public HIViewID (UInt32 type, UInt32 id)
			{
				this.type = type;
				this.id   = id;
			}
		}
		/// <summary>
		/// Fields are declared y then x, so the memory layout puts y first even though the
		/// constructor takes x first.
		/// </summary>
		public struct QDPoint
		{
			public short  y;
			public short  x;

			public QDPoint (short x, short y)
			{
				this.x = x;
				this.y = y;
			}
		}

		/// <summary>
		/// Memory order is top, left, bottom, right, while the constructor takes left, top, right,
		/// bottom.
		/// </summary>
		public struct Rect
		{
			public short   top;
			public short   left;
			public short bottom;
			public short   right;

			public Rect (short left, short top, short right, short bottom)
			{
				// A struct constructor must assign every field before this can be passed by ref,
				// so all four are zeroed first.
				this.top    =  0;
				this.left   =  0;
				this.bottom =  0;
				this.right  =  0;

				// Passes the arguments on in constructor order (left, top, right, bottom), not in
				// field order.
				SetRectBounds (ref this, left, top, right, bottom);
			}
		}

		/// <summary>
		/// Pairs a Windows Forms Control with a native handler pointer.
		/// </summary>
		public struct ControlInfo
		{
			public Control control;
			public IntPtr eventHandler;

			public ControlInfo (Control _ctrl, IntPtr _handler)
			{
				control      = _ctrl;
				eventHandler = _handler;
			}

			/// <summary>
			/// Chains to the two-argument constructor with IntPtr.Zero as the handler.
			/// </summary>
			public ControlInfo (Control _ctrl)
				: this (_ctrl, IntPtr.Zero)
			{
			}
		}

		/// <summary>
		/// Pairs a native window handle with its handler pointer, both copied unchanged.
		/// </summary>
		public struct WindowInfo
		{
			public IntPtr window;
			public IntPtr eventHandler;

			public WindowInfo (IntPtr _window, IntPtr _handler)
			{
				window       = _window;
				eventHandler = _handler;
			}
		}

		/// <summary>
		/// Class and kind pair; the two static arrays above are built from it.
		/// </summary>
		public struct EventTypeSpec
		{
			public UInt32 eventClass;
			public UInt32 eventKind;

			public EventTypeSpec (UInt32 eventClass, UInt32 eventKind)
			{
				this.eventClass = eventClass;
				this.eventKind  = eventKind;
			}
		}

		public delegate void SenderEventHandler (IntPtr sender);

		public delegate void ControlPartEventHandler (IntPtr control, short partCode);

		public delegate void TimerEventHandler (IntPtr timer, IntPtr data);

		/// <summary>
		/// Returns an Int32 status, unlike the void handler delegates.
		/// </summary>
		public delegate Int32 CallRefEventHandler (IntPtr callref, IntPtr eventref, IntPtr user_data);

		public delegate Int32 DataEventHandler (IntPtr callRef, IntPtr eventRef, IntPtr data);

		/// <summary>
		/// The handler receives CancelEventArgs, so it can set Cancel on the same object the caller
		/// then inspects.
		/// </summary>
		public delegate void CancelEventHandler (CancelEventArgs e);

		public delegate void VoidEventHandler ();

		public delegate void WindowKeyEventHandler (IntPtr window, UInt32 kind, IntPtr eventref, int keyCode);

		public delegate void HandleEventHandler (IntPtr handle, UInt32 kind, IntPtr eventref);

		/// <summary>
		/// The ref bool lets the handler write a handled result that the caller reads back after
		/// the call.
		/// </summary>
		public delegate void WindowHandledEventHandler (IntPtr window, UInt32 kind, IntPtr eventref, ref bool handled);

		/// <summary>
		/// Receives the HICommand by value, so changes to cmd inside the handler do not reach the
		/// caller; only handled is passed back.
		/// </summary>
		public delegate void CommandHandledEventHandler (IntPtr handle, UInt32 kind, IntPtr eventref, HICommand cmd, ref bool handled);

		public delegate void ControlEventHandler (IntPtr control, UInt32 kind, IntPtr eventref);

		/// <summary>
		/// Same shape as the window handled delegate, but its ref flag is named ok.
		/// </summary>
		public delegate void WindowOkEventHandler (IntPtr window, UInt32 kind, IntPtr eventref, ref bool ok);

		/// <summary>
		/// Maps one native pointer to another.
		/// </summary>
		public delegate IntPtr ParamHandler (IntPtr param);

		/// <summary>
		/// No constructor, so a default instance has both attributes and commandID set to 0.
		/// </summary>
		public struct HICommand
		{
			public UInt32 attributes;
			public UInt32 commandID;
		}

		/// <summary>
		/// Backed by int with values 0 to 3, so a cast from any int outside that range still yields
		/// an unnamed enum value.
		/// </summary>
		public enum CarbonAlertLevel : int
		{
			kAlertStopAlert  =  0,
			kAlertNoteAlert  =  1,
			kAlertCautionAlert  =  2,
			kAlertPlainAlert  =  3,
		}
	}
}
#pragma warning restore 169
