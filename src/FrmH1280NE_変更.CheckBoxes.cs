/*
 * Exposes a set of Windows Forms check boxes on this form as internal virtual properties. Each
 * property reads and writes its own backing field, which has the same name with a leading
 * underscore. Members come in pairs that share a two-digit number: an M member followed by a T
 * member. The numbers run downward inside separate runs rather than in one order. Getters return
 * the stored reference without locking, while every setter carries MethodImplOptions.Synchronized
 * and so locks the form instance while it stores. No member builds, disposes, positions or wires
 * events to a control; each only replaces the reference that later reads return.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace H1280NE {
	public partial class FrmH1280NE_変更 :Form {
		/// <summary>
		/// Because the property is internal, any code in the same assembly can reach it. Because it
		/// is virtual, a derived form can override it: callers that go through the property then
		/// see the override, while code that touches _ChkM06 directly bypasses it.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM06
        {
			// The getter returns the field as stored. It yields null until something assigns it,
			// and after that it yields whatever was last assigned, with no copy made of the
			// control.
			get {
				return _ChkM06;
			}
			// Synchronized on an instance accessor makes the runtime take the lock of this form
			// object for the whole setter. Two setters on the same form therefore never overlap,
			// and code elsewhere that locks on the form instance waits for them as well.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Only the reference is replaced. A control previously held here stays wherever it
				// was parented and keeps any handlers, and this line does not add the new control
				// to the form's Controls. A null value, or the same control again, is stored
				// without complaint.
				_ChkM06 = value;
			}
		}
		/// <summary>
		/// Each number has its M member directly before its T member. The first run covers 06 and
		/// then 05, so reading the file top to bottom gives descending numbers within a run, not
		/// ascending ones.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkT06
        {
			// Reading takes no lock, so a getter can run while another thread is inside a
			// synchronized setter. Because a reference read is atomic in .NET, it returns either
			// the old control or the new one, never a torn value.
			get {
				return _ChkT06;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT06 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM05
        {
			get {
				return _ChkM05;
			}
			// Worked case: one thread runs form.ChkM05 = a while another runs form.ChkM05 = b. The
			// form's lock puts them one after the other, and whichever enters second decides
			// whether ChkM05 later returns a or b.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM05 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT05
        {
			get {
				return _ChkT05;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT05 = value;
			}
		}
		/// <summary>
		/// A new run starts here and counts down from 16 to 09. Names use two digits, so number 9
		/// corresponds to ChkM09 and ChkT09. Any code that forms these names from an integer must
		/// pad single digits with a zero to match.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM16
        {
			get {
				return _ChkM16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM16 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT16
        {
			get {
				return _ChkT16;
			}
			// The lock covers only this one assignment and does not extend across two property
			// sets. If one thread sets ChkM16 and then ChkT16, another thread's sets can land
			// between them.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT16 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM15
        {
			get {
				return _ChkM15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM15 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT15
        {
			get {
				return _ChkT15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT15 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM14
        {
			get {
				return _ChkM14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM14 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT14
        {
			get {
				return _ChkT14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT14 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM13
        {
			get {
				return _ChkM13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM13 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT13
        {
			get {
				return _ChkT13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT13 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM12
        {
			get {
				return _ChkM12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM12 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT12
        {
			get {
				return _ChkT12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT12 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM11
        {
			get {
				return _ChkM11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM11 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT11
        {
			get {
				return _ChkT11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT11 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM10
        {
			get {
				return _ChkM10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM10 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT10
        {
			get {
				return _ChkT10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT10 = value;
			}
		}
		/// <summary>
		/// This is the lowest number of the run that began at 16. The next member jumps up to 20,
		/// which is why iterating these properties in declaration order does not visit the numbers
		/// in sequence.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM09
        {
			get {
				return _ChkM09;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM09 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT09
        {
			get {
				return _ChkT09;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT09 = value;
			}
		}
		/// <summary>
		/// This run goes from 20 down to 17. No pair numbered 21 is declared in this class, so a
		/// loop over consecutive numbers from 17 to 40 would have to skip 21.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM20
        {
			get {
				return _ChkM20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM20 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT20
        {
			get {
				return _ChkT20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT20 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM19
        {
			get {
				return _ChkM19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM19 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT19
        {
			get {
				return _ChkT19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT19 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM18
        {
			get {
				return _ChkM18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The lock is a Monitor lock, which the same thread can take again. A setter
				// called from inside another lock on this form on the same thread therefore
				// proceeds instead of blocking.
				_ChkM18 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT18
        {
			get {
				return _ChkT18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT18 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM17
        {
			get {
				return _ChkM17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM17 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT17
        {
			get {
				return _ChkT17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT17 = value;
			}
		}
		/// <summary>
		/// The longest descending stretch starts here at 40. It continues through 29, then to the
		/// differently named member for 28, and on through 22, covering nineteen numbers from 40
		/// down to 22.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM40
        {
			get {
				return _ChkM40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM40 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT40
        {
			get {
				return _ChkT40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT40 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM39
        {
			get {
				return _ChkM39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM39 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT39
        {
			get {
				return _ChkT39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT39 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM38
        {
			get {
				return _ChkM38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM38 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT38
        {
			get {
				return _ChkT38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT38 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM37
        {
			get {
				return _ChkM37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM37 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT37
        {
			get {
				return _ChkT37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT37 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM36
        {
			get {
				return _ChkM36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM36 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT36
        {
			get {
				return _ChkT36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT36 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM35
        {
			get {
				return _ChkM35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM35 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT35
        {
			get {
				return _ChkT35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT35 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM34
        {
			get {
				return _ChkM34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM34 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT34
        {
			get {
				return _ChkT34;
			}
			// The lock object is the form itself. A long-running lock on the form elsewhere
			// therefore holds up this setter and every other setter in the class until it ends,
			// even though each setter stores a different field.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT34 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM33
        {
			get {
				return _ChkM33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM33 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT33
        {
			get {
				return _ChkT33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT33 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM32
        {
			get {
				return _ChkM32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM32 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT32
        {
			get {
				return _ChkT32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT32 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM31
        {
			get {
				return _ChkM31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM31 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT31
        {
			get {
				return _ChkT31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT31 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM30
        {
			get {
				return _ChkM30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM30 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT30
        {
			get {
				return _ChkT30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT30 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM29
        {
			get {
				return _ChkM29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM29 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT29
        {
			get {
				return _ChkT29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT29 = value;
			}
		}
		/// <summary>
		/// For number 28, the member in the M position is named CheckBox28, with field _CheckBox28,
		/// rather than having the ChkM prefix; its partner is ChkT28. Code that finds members by
		/// building the name ChkM28 will not find this one and must use CheckBox28.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox CheckBox28
        {
			get {
				return _CheckBox28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_CheckBox28 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT28
        {
			get {
				return _ChkT28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT28 = value;
			}
		}
		/// <summary>
		/// This continues the run below 28 with the regular ChkM naming, down to 22.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM27
        {
			get {
				return _ChkM27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM27 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT27
        {
			get {
				return _ChkT27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT27 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM26
        {
			get {
				return _ChkM26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM26 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT26
        {
			get {
				return _ChkT26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT26 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM25
        {
			get {
				return _ChkM25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM25 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT25
        {
			get {
				return _ChkT25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT25 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM24
        {
			get {
				return _ChkM24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM24 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT24
        {
			get {
				return _ChkT24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT24 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM23
        {
			get {
				return _ChkM23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM23 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT23
        {
			get {
				return _ChkT23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT23 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM22
        {
			get {
				return _ChkM22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM22 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT22
        {
			get {
				return _ChkT22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT22 = value;
			}
		}
		/// <summary>
		/// This run goes from 60 down to 42, nineteen pairs. No pair numbered 41 or 61 through 78
		/// is declared here, and the numbers jump from 60 straight to 80 in the final run.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM60
        {
			get {
				return _ChkM60;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM60 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT60
        {
			get {
				return _ChkT60;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT60 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM59
        {
			get {
				return _ChkM59;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM59 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT59
        {
			get {
				return _ChkT59;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT59 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM58
        {
			get {
				return _ChkM58;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM58 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT58
        {
			get {
				return _ChkT58;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT58 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM57
        {
			get {
				return _ChkM57;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM57 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT57
        {
			get {
				return _ChkT57;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT57 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM56
        {
			get {
				return _ChkM56;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM56 = value;
			}
		}
		/// <summary>
		/// All 54 numbered pairs, 108 properties in total, share this exact accessor shape. A
		/// change to the locking or storage rule has to be made in each of them separately to keep
		/// them consistent.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkT56
        {
			get {
				return _ChkT56;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT56 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM55
        {
			get {
				return _ChkM55;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM55 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT55
        {
			get {
				return _ChkT55;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT55 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM54
        {
			get {
				return _ChkM54;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM54 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT54
        {
			get {
				return _ChkT54;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT54 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM53
        {
			get {
				return _ChkM53;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM53 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT53
        {
			get {
				return _ChkT53;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT53 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM52
        {
			get {
				return _ChkM52;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM52 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT52
        {
			get {
				return _ChkT52;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT52 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM51
        {
			get {
				return _ChkM51;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM51 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT51
        {
			get {
				return _ChkT51;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT51 = value;
			}
		}
		/// <summary>
		/// Within this run the members follow the same M-then-T order. The property after ChkM50 is
		/// ChkT50, and the one after that is ChkM49, one step lower.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM50
        {
			get {
				return _ChkM50;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM50 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT50
        {
			get {
				return _ChkT50;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT50 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM49
        {
			get {
				return _ChkM49;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM49 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT49
        {
			get {
				return _ChkT49;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT49 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM48
        {
			get {
				return _ChkM48;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM48 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT48
        {
			get {
				return _ChkT48;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT48 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM47
        {
			get {
				return _ChkM47;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM47 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT47
        {
			get {
				return _ChkT47;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT47 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM46
        {
			get {
				return _ChkM46;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM46 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT46
        {
			get {
				return _ChkT46;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT46 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM45
        {
			get {
				return _ChkM45;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM45 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT45
        {
			// A getter returning null is the normal state before assignment. Callers that read a
			// property before the form has stored its control must handle null themselves, since
			// no getter here creates a control lazily.
			get {
				return _ChkT45;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT45 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM44
        {
			get {
				return _ChkM44;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM44 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT44
        {
			get {
				return _ChkT44;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT44 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM43
        {
			get {
				return _ChkM43;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM43 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT43
        {
			get {
				return _ChkT43;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT43 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM42
        {
			get {
				return _ChkM42;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM42 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT42
        {
			get {
				return _ChkT42;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT42 = value;
			}
		}
		/// <summary>
		/// This final run holds only 80 and 79. Across all runs, the highest number declared is 80
		/// and the lowest is 05.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkM80
        {
			get {
				return _ChkM80;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM80 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkT80
        {
			get {
				return _ChkT80;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT80 = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox ChkM79
        {
			get {
				return _ChkM79;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkM79 = value;
			}
		}
		/// <summary>
		/// This is the last property of the class. Its setter, like the others, lets any thread
		/// store a control. The stored value is still a Windows Forms control, whose members are
		/// meant to be called on the thread that created its handle, so work with its state should
		/// go through that thread.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox ChkT79
        {
			get {
				return _ChkT79;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ChkT79 = value;
			}
		}
	}
}
