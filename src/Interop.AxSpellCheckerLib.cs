/*
 * Hosts a COM spell-checking control inside Windows Forms by deriving from AxHost and passing
 * every property and method through to the interface held in ocx. Each pass-through first checks
 * that ocx is set, and otherwise throws InvalidActiveXStateException carrying the member name and
 * whether a property get, property set or method call was attempted. AxHost drives the setup
 * through the overrides near the end: AttachInterfaces fills ocx from the created control,
 * CreateSink connects a multicaster to the control's event interface and keeps the cookie, and
 * DetachSink later disconnects through that cookie. Incoming events reach subscribers through the
 * internal RaiseOn methods, which invoke the matching public events.
 */
using System; 
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxSPELLCHECKERLib
{
	/// <summary>
	/// The ClsidAttribute and the string given to the base constructor name the same COM class, and
	/// AxHost creates the control from that identifier, so the two strings must stay identical.
	/// DefaultEvent makes WordCorrectedManually the event a designer wires up by default, and
	/// DesignTimeVisible lets the control be shown at design time.
	/// </summary>
	[System.ComponentModel.DefaultEvent("WordCorrectedManually"), System.ComponentModel.DesignTimeVisible(true), System.Windows.Forms.AxHost.ClsidAttribute("{2e304293-5da6-4243-8bd8-a703f31aa581}")] 
	public class AxSpellChecker:System.Windows.Forms.AxHost 
	{
		
		/// <summary>
		/// Typed view of the running control, shared by every member below. It is null until
		/// AttachInterfaces succeeds and stays null if that attempt fails, because the failure is
		/// caught there. Every accessor and method checks it first, so a call made too early throws
		/// InvalidActiveXStateException rather than a NullReferenceException.
		/// </summary>
		private SPELLCHECKERLib.ISpellChecker ocx = null;
		
		/// <summary>
		/// Object handed to the connection point as the event sink; it is created in CreateSink
		/// with a reference to this control, and the field keeps a managed reference to it
		/// alongside the cookie.
		/// </summary>
		private AxSpellCheckerEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection handle created in CreateSink and used by DetachSink to disconnect. It stays
		/// null if CreateSink never ran or threw before this field was assigned.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		
		
		//Constructor
		public AxSpellChecker() : base("2e304293-5da6-4243-8bd8-a703f31aa581") 
		{
		}
		
		//Properties 
		[System.Runtime.InteropServices.DispIdAttribute(2), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool CorrectTwoInitCaps
		{
			// Like every property here, this one is hidden from designer serialization, so the
			// designer writes no initialization code that reads or sets it; that matters because
			// every accessor throws until the control exists and ocx is attached. The DispId
			// attribute gives the member its dispatch identifier.
			get
			{
				if (ocx == null)
				{
					// The exception carries the property name and the PropertyGet kind, so the
					// report says which member was touched and in which direction; the setter
					// below reports PropertySet for the same name.
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CorrectTwoInitCaps", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The value is read from the control on each access and nothing is cached in this
				// wrapper, so the result always reflects the control's current state.
				return ocx.CorrectTwoInitCaps;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CorrectTwoInitCaps", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value goes to the control unvalidated; any rule about it lives in the
				// control, and a rejection surfaces from this assignment.
				ocx.CorrectTwoInitCaps = value;
			}
		}
		
		/// <summary>
		/// The get and set each repeat the ocx guard with their own name string, so when a property
		/// is renamed both exception names must be changed to keep error reports accurate.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool CorrectCapsLock
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CorrectCapsLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CorrectCapsLock;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CorrectCapsLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CorrectCapsLock = value;
			}
		}
		
		/// <summary>
		/// Same guarded pass-through; the wrapper stores no copy of this option, so the only source
		/// of truth is the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool CapitalizeSentence
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapitalizeSentence", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CapitalizeSentence;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapitalizeSentence", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CapitalizeSentence = value;
			}
		}
		
		/// <summary>
		/// Setting this flag changes only the control's state. Nothing in this class reacts to it,
		/// and no event is raised here when it changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool AutoCorrectTextAsYouType
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoCorrectTextAsYouType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoCorrectTextAsYouType;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoCorrectTextAsYouType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoCorrectTextAsYouType = value;
			}
		}
		
		/// <summary>
		/// Another boolean option passed straight through; both directions throw until ocx is
		/// attached, so set it after the control has been created, not in a constructor that runs
		/// before creation.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool AutoAddWordsToExceptionList
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoAddWordsToExceptionList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoAddWordsToExceptionList;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoAddWordsToExceptionList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoAddWordsToExceptionList = value;
			}
		}
		
		/// <summary>
		/// Read-only, with no setter. Use it as the loop bound for GetAutoCorrectReplacement, and
		/// read it again after AddAutoCorrectReplacement or RemoveAutoCorrectReplacement rather
		/// than reusing an earlier value, since each read asks the control afresh.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int AutoCorrectReplacementCount
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoCorrectReplacementCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoCorrectReplacementCount;
			}
			
		}
		
		/// <summary>
		/// Bound for GetFirstLetterException(index). AddFirstLetterException and
		/// RemoveFirstLetterException take the exception text, not an index, so a loop that removes
		/// entries while indexing should re-read this count on each pass.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int FirstLetterExceptionCount
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FirstLetterExceptionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FirstLetterExceptionCount;
			}
			
		}
		
		/// <summary>
		/// Bound for GetTwoInitCapsException(index); like the other counts it has no setter, and
		/// the list changes only through the matching Add and Remove methods or inside the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int TwoInitCapsExceptionCount
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TwoInitCapsExceptionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TwoInitCapsExceptionCount;
			}
			
		}
		
		/// <summary>
		/// Bound for GetOtherException(index); the list itself is edited with AddOtherException and
		/// RemoveOtherException, which take the text.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int OtherExceptionCount
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OtherExceptionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OtherExceptionCount;
			}
			
		}
		
		/// <summary>
		/// Bound for GetDictionaryPath(index). OpenDictionary and CloseDictionary take a file name
		/// rather than an index, so the count can differ before and after those calls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int DictionaryCount
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DictionaryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DictionaryCount;
			}
			
		}
		
		/// <summary>
		/// Bound for GetCustomDictionaryPath(index), kept separate from DictionaryCount; custom
		/// dictionaries are opened and closed through their own methods.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int CustomDictionaryCount
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomDictionaryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CustomDictionaryCount;
			}
			
		}
		
		/// <summary>
		/// The string reaches the control as given, including null or empty; what such a value does
		/// is decided by the control, not here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(33), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual string ActiveCustomDictionaryPath
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActiveCustomDictionaryPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ActiveCustomDictionaryPath;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActiveCustomDictionaryPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ActiveCustomDictionaryPath = value;
			}
		}
		
		/// <summary>
		/// DispIds are not in declaration order here, since each member carries its own id; moving
		/// a property within the class has no effect on its dispatch identifier.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(73), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool CaseSensitiveCustomDictionaries
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaseSensitiveCustomDictionaries", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CaseSensitiveCustomDictionaries;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaseSensitiveCustomDictionaries", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CaseSensitiveCustomDictionaries = value;
			}
		}
		
		/// <summary>
		/// Boolean checking option passed through unchanged; it can be combined freely with the
		/// other Ignore flags, since the wrapper applies no interplay between them.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool IgnoreWordsInUppercase
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IgnoreWordsInUppercase", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IgnoreWordsInUppercase;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IgnoreWordsInUppercase", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IgnoreWordsInUppercase = value;
			}
		}
		
		/// <summary>
		/// Same pattern as IgnoreWordsInUppercase; each option is a separate call to the control,
		/// so setting several options is several round trips.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool IgnoreWordsWithNumbers
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IgnoreWordsWithNumbers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IgnoreWordsWithNumbers;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IgnoreWordsWithNumbers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IgnoreWordsWithNumbers = value;
			}
		}
		
		/// <summary>
		/// Boolean option forwarded without validation; reading it back returns whatever the
		/// control now holds.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool AlwaysSuggest
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlwaysSuggest", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AlwaysSuggest;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlwaysSuggest", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AlwaysSuggest = value;
			}
		}
		
		/// <summary>
		/// Read-only; returns the library's scoObjectType value as the control reports it, with no
		/// mapping in this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual SPELLCHECKERLib.scoObjectType ObjectType
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ObjectType;
			}
			
		}
		
		/// <summary>
		/// Boolean option forwarded as given; both accessors share the same guard as the rest of
		/// the class.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool AllowErrorReporting
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowErrorReporting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowErrorReporting;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowErrorReporting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowErrorReporting = value;
			}
		}
		
		/// <summary>
		/// Read-only count taken from the control on every read; it has no paired indexed getter in
		/// this class.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int WordsCount
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WordsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WordsCount;
			}
			
		}
		
		/// <summary>
		/// Takes a window handle as a 32-bit int, the same type GenerateStatisticsFromTextControl
		/// receives; a Control.Handle, which is an IntPtr, has to be converted before being
		/// assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(48), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int LinkedTextControlHandle
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LinkedTextControlHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LinkedTextControlHandle;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LinkedTextControlHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.LinkedTextControlHandle = value;
			}
		}
		
		/// <summary>
		/// Option forwarded unchanged; it is independent of LinkedTextControlHandle as far as this
		/// wrapper is concerned, which does not check that a handle has been set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(49), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool CheckSpellingAsYouType
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckSpellingAsYouType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CheckSpellingAsYouType;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckSpellingAsYouType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CheckSpellingAsYouType = value;
			}
		}
		
		/// <summary>
		/// Boolean option forwarded as given, guarded like the others.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool ChangePopup
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangePopup", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ChangePopup;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangePopup", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ChangePopup = value;
			}
		}
		
		/// <summary>
		/// Boolean option forwarded unchanged; no state is kept here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool UnderlineCurrentlyTypedWord
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnderlineCurrentlyTypedWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UnderlineCurrentlyTypedWord;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnderlineCurrentlyTypedWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UnderlineCurrentlyTypedWord = value;
			}
		}
		
		/// <summary>
		/// Boolean option forwarded unchanged; it affects only what the control returns from its
		/// suggestion calls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(75), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool SuggestFromMainDictionariesOnly
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuggestFromMainDictionariesOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SuggestFromMainDictionariesOnly;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuggestFromMainDictionariesOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SuggestFromMainDictionariesOnly = value;
			}
		}
		
		/// <summary>
		/// Boolean option forwarded unchanged to the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(76), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool IgnoreInternetAndFileAddresses
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IgnoreInternetAndFileAddresses", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IgnoreInternetAndFileAddresses;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IgnoreInternetAndFileAddresses", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IgnoreInternetAndFileAddresses = value;
			}
		}
		
		/// <summary>
		/// The int is passed through with no range check, so any bounds on the zoom value are
		/// enforced, if at all, by the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(77), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual int Zoom
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Zoom;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Zoom = value;
			}
		}
		
		/// <summary>
		/// Boolean option for the control's dialog behaviour, forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(78), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool ModalSpellCheckingDialog
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ModalSpellCheckingDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ModalSpellCheckingDialog;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ModalSpellCheckingDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ModalSpellCheckingDialog = value;
			}
		}
		
		/// <summary>
		/// Last of the options; like all of them it is hidden from designer serialization and must
		/// be set in code after the control exists.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(79), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)] 
		public virtual bool SpellTopMostWindow
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpellTopMostWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SpellTopMostWindow;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpellTopMostWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SpellTopMostWindow = value;
			}
		}
		
		// Events.
		
		public event _ISpellCheckerEvents_AutoCorrectDialogClosedEventHandler AutoCorrectDialogClosed;
		
		
		/// <summary>
		/// Field-like events; each one has a RaiseOn method further down that invokes it. With no
		/// subscribers the raise is skipped, so an event from the control is simply dropped when
		/// nobody listens.
		/// </summary>
		public event _ISpellCheckerEvents_OptionsDialogClosedEventHandler OptionsDialogClosed;
		
		
		public event _ISpellCheckerEvents_CustomDialogEventHandler CustomDialog;
		
		
		public event _ISpellCheckerEvents_NonModalDialogControlWasClickedEventHandler NonModalDialogControlWasClicked;
		
		
		public event _ISpellCheckerEvents_OnErrorEventHandler OnError;
		
		
		public event _ISpellCheckerEvents_WordAutocorrectedEventHandler WordAutocorrected;
		
		
		public event _ISpellCheckerEvents_ChangeAllClearedEventHandler ChangeAllCleared;
		
		
		public event _ISpellCheckerEvents_WordAddedToChangeAllEventHandler WordAddedToChangeAll;
		
		
		public event _ISpellCheckerEvents_IgnoreAllClearedEventHandler IgnoreAllCleared;
		
		
		public event _ISpellCheckerEvents_WordAddedToIgnoreEventHandler WordAddedToIgnore;
		
		
		public event _ISpellCheckerEvents_CustomDictionaryClearedEventHandler CustomDictionaryCleared;
		
		
		public event _ISpellCheckerEvents_WordAddedEventHandler WordAdded;
		
		
		public event _ISpellCheckerEvents_WordEncounteredEventHandler WordEncountered;
		
		
		public event _ISpellCheckerEvents_BadWordEventHandler BadWord;
		
		
		public event _ISpellCheckerEvents_BadWordTypedEventHandler BadWordTyped;
		
		
		public event _ISpellCheckerEvents_WordCorrectedEventHandler WordCorrected;
		
		
		public event _ISpellCheckerEvents_WordCorrectedManuallyEventHandler WordCorrectedManually;
		
		
		// Methods.
		
		public virtual void ExportSptToLex(string dictionaryFile, string inputSptFile)
		{
			// Every method uses the MethodInvoke kind in its exception and passes its arguments to
			// the control unchanged, including null strings; there is no argument checking in this
			// wrapper.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportSptToLex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExportSptToLex(dictionaryFile, inputSptFile);
		}
		/// <summary>
		/// Same two-string shape as ExportSptToLex; argument order matters, with the dictionary
		/// first and the spt file second.
		/// </summary>
		public virtual void ExtractSptFromLex(string dictionaryFile, string outputSptFile)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtractSptFromLex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExtractSptFromLex(dictionaryFile, outputSptFile);
		}
		/// <summary>
		/// Both arguments are strings handed over as given; whether they are paths or names is
		/// decided by the control.
		/// </summary>
		public virtual void ExportWordsToLex(string dictionaryName, string inputWordList)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportWordsToLex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExportWordsToLex(dictionaryName, inputWordList);
		}
		public virtual void ExtractWordsFromLex(string dictionaryName, string outputWordList)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtractWordsFromLex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExtractWordsFromLex(dictionaryName, outputWordList);
		}
		/// <summary>
		/// Takes the same six arguments as CreateLexFromSpt except the fourth, which here is a code
		/// page string rather than an spt file; caseSensitive is a plain bool passed through.
		/// </summary>
		public virtual void CreateLexFromCodePage(string dicitionaryName, string dictionaryDescription, string wordListFile, string codePage, string outputLexFile, bool caseSensitive)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateLexFromCodePage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CreateLexFromCodePage(dicitionaryName, dictionaryDescription, wordListFile, codePage, outputLexFile, caseSensitive);
		}
		public virtual void CreateLexFromSpt(string dictionaryName, string dictionaryDescription, string wordListFile, string sptFile, string outputLexFile, bool caseSensitive)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateLexFromSpt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CreateLexFromSpt(dictionaryName, dictionaryDescription, wordListFile, sptFile, outputLexFile, caseSensitive);
		}
		/// <summary>
		/// Each call passes the word again, so listing suggestions means one GetSuggestionCount
		/// call plus one GetSuggestion call per index; for a count of 3 that is four calls to the
		/// control.
		/// </summary>
		public virtual string GetSuggestion(string word, int suggestionIndex)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSuggestion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSuggestion(word, suggestionIndex);
		}
		/// <summary>
		/// Gives the loop bound for GetSuggestion on the same word; the count is recomputed by the
		/// control on each call.
		/// </summary>
		public virtual int GetSuggestionCount(string word)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSuggestionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSuggestionCount(word);
		}
		/// <summary>
		/// Returns the control's string result unchanged, which may be null or empty depending on
		/// the control.
		/// </summary>
		public virtual string GetReplacement(string word)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReplacement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetReplacement(word);
		}
		/// <summary>
		/// Takes a dictionary name plus a flag; the wrapper does not check that the dictionary is
		/// open.
		/// </summary>
		public virtual void SuggestionOftenCapitalized(string strDictionaryName, bool bWordsOftenCapitalized)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuggestionOftenCapitalized", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SuggestionOftenCapitalized(strDictionaryName, bWordsOftenCapitalized);
		}
		public virtual void SuggestionsRules(string strDictionaryName, string strRulesFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuggestionsRules", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SuggestionsRules(strDictionaryName, strRulesFileName);
		}
		public virtual void SuggestionsOftenWords(string strDictionaryName, string strOftenWordsDictionaryName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuggestionsOftenWords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SuggestionsOftenWords(strDictionaryName, strOftenWordsDictionaryName);
		}
		/// <summary>
		/// The depth is passed as an unchecked int, so zero or negative values reach the control
		/// unchanged.
		/// </summary>
		public virtual void SuggestionsSearchDepth(string strDictionaryName, int lDepth)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuggestionsSearchDepth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SuggestionsSearchDepth(strDictionaryName, lDepth);
		}
		/// <summary>
		/// Both file names are passed as given; file access happens in the control, and failures
		/// surface from this call.
		/// </summary>
		public virtual void ReadLabelsFromFile(string labelsFileName, string errorsFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadLabelsFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ReadLabelsFromFile(labelsFileName, errorsFileName);
		}
		public virtual void WriteLabelsTemplate(string labelsFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteLabelsTemplate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.WriteLabelsTemplate(labelsFileName);
		}
		/// <summary>
		/// The parameter keeps its interop name; the int result is whatever the control returns for
		/// the chosen checking range.
		/// </summary>
		public virtual int CheckTextControl(SPELLCHECKERLib.scrCheckingRange __MIDL_0015)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckTextControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CheckTextControl(__MIDL_0015);
		}
		/// <summary>
		/// Coordinates are passed as given, with no conversion between client and screen space in
		/// this wrapper.
		/// </summary>
		public virtual void ShowTextControlPopupAtPos(int x, int y)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTextControlPopupAtPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowTextControlPopupAtPos(x, y);
		}
		public virtual void ShowTextControlPopup()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTextControlPopup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowTextControlPopup();
		}
		/// <summary>
		/// Returns the control's bool result directly; the OptionsDialogClosed event, if the
		/// control fires it, arrives through RaiseOnOptionsDialogClosed.
		/// </summary>
		public virtual bool OptionsDlg()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OptionsDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OptionsDlg();
		}
		public virtual string GetLanguageName(string dictFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLanguageName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLanguageName(dictFileName);
		}
		public virtual SPELLCHECKERLib.ctCharType CharType(short ch)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CharType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CharType(ch);
		}
		public virtual void EmptyCustomDictionary(string dictFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmptyCustomDictionary", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EmptyCustomDictionary(dictFileName);
		}
		/// <summary>
		/// Returns the control's answer for this single word; no cache is kept here, so repeated
		/// checks repeat the call.
		/// </summary>
		public virtual bool DoesWordExist(string word)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoesWordExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DoesWordExist(word);
		}
		/// <summary>
		/// Clears through the control; any ChangeAllCleared event comes back through the sink, not
		/// from this method.
		/// </summary>
		public virtual void ClearChangeAll()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearChangeAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearChangeAll();
		}
		public virtual void ClearIgnoreAll()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearIgnoreAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearIgnoreAll();
		}
		public virtual void AddToIgnoreAll(string word)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddToIgnoreAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddToIgnoreAll(word);
		}
		/// <summary>
		/// Find and replace strings go over as given; the wrapper does not check for empty or equal
		/// strings.
		/// </summary>
		public virtual void AddToChangeAll(string find, string replace)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddToChangeAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddToChangeAll(find, replace);
		}
		public virtual void AddWord(string newWord)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddWord(newWord);
		}
		/// <summary>
		/// The out value is typed object because the control returns it untyped; callers must test
		/// or cast it before use. The returned string is the control's result.
		/// </summary>
		public virtual string CheckText(string text, out object exitStatus)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CheckText(text, out exitStatus);
		}
		public virtual void CreateCustomDictionary(string customDictFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateCustomDictionary", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CreateCustomDictionary(customDictFileName);
		}
		/// <summary>
		/// Index is passed unchecked; use CustomDictionaryCount for the bound.
		/// </summary>
		public virtual string GetCustomDictionaryPath(int index)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCustomDictionaryPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCustomDictionaryPath(index);
		}
		public virtual void CloseCustomDictionary(string customDictFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseCustomDictionary", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CloseCustomDictionary(customDictFileName);
		}
		public virtual void OpenCustomDictionary(string customDictFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenCustomDictionary", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenCustomDictionary(customDictFileName);
		}
		/// <summary>
		/// Index is passed unchecked; use DictionaryCount for the bound.
		/// </summary>
		public virtual string GetDictionaryPath(int index)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDictionaryPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetDictionaryPath(index);
		}
		public virtual void CloseDictionary(string dictFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseDictionary", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CloseDictionary(dictFileName);
		}
		public virtual void OpenDictionary(string dictFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenDictionary", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenDictionary(dictFileName);
		}
		public virtual string GetOtherException(int index)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOtherException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetOtherException(index);
		}
		public virtual void RemoveOtherException(string exception)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveOtherException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveOtherException(exception);
		}
		public virtual void AddOtherException(string exception)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddOtherException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddOtherException(exception);
		}
		public virtual string GetTwoInitCapsException(int index)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTwoInitCapsException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetTwoInitCapsException(index);
		}
		public virtual void RemoveTwoInitCapsException(string exception)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveTwoInitCapsException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveTwoInitCapsException(exception);
		}
		public virtual void AddTwoInitCapsException(string exception)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTwoInitCapsException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddTwoInitCapsException(exception);
		}
		public virtual string GetFirstLetterException(int index)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFirstLetterException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFirstLetterException(index);
		}
		public virtual void RemoveFirstLetterException(string exception)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveFirstLetterException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveFirstLetterException(exception);
		}
		public virtual void AddFirstLetterException(string exception)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddFirstLetterException", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddFirstLetterException(exception);
		}
		/// <summary>
		/// Both results come back as object and must be cast; the index is passed unchecked, so
		/// keep it within AutoCorrectReplacementCount.
		/// </summary>
		public virtual void GetAutoCorrectReplacement(int index, out object wordToBeReplaced, out object replacement)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAutoCorrectReplacement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GetAutoCorrectReplacement(index, out wordToBeReplaced, out replacement);
		}
		public virtual void RemoveAutoCorrectReplacement(string wordToBeReplaced)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAutoCorrectReplacement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RemoveAutoCorrectReplacement(wordToBeReplaced);
		}
		public virtual void AddAutoCorrectReplacement(string wordToBeReplaced, string replacement)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAutoCorrectReplacement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddAutoCorrectReplacement(wordToBeReplaced, replacement);
		}
		/// <summary>
		/// Returns a bool and also hands back the text through an untyped out object, which must be
		/// cast to string by the caller.
		/// </summary>
		public virtual bool CorrectText(string text, out object correctedText, bool capitalizeFirstLetter)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CorrectText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CorrectText(text, out correctedText, capitalizeFirstLetter);
		}
		/// <summary>
		/// Returns the dialog's bool result as the control gives it; the closing event, if fired,
		/// arrives through RaiseOnAutoCorrectDialogClosed.
		/// </summary>
		public virtual bool AutoCorrectOptionsDlg()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoCorrectOptionsDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AutoCorrectOptionsDlg();
		}
		/// <summary>
		/// The file name goes to the control unchanged, and the file is written by the control, not
		/// by this class.
		/// </summary>
		public virtual void SaveInitializationFile(string initFile)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveInitializationFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveInitializationFile(initFile);
		}
		public virtual void InitializeAutoCorrection(string autoCorrectFileName)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitializeAutoCorrection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.InitializeAutoCorrection(autoCorrectFileName);
		}
		/// <summary>
		/// The handle is an int, matching LinkedTextControlHandle; the returned TextStatistics
		/// object comes from the library unchanged.
		/// </summary>
		public virtual SPELLCHECKERLib.TextStatistics GenerateStatisticsFromTextControl(int handle)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GenerateStatisticsFromTextControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GenerateStatisticsFromTextControl(handle);
		}
		/// <summary>
		/// Same result type as GenerateStatisticsFromTextControl, computed by the control from the
		/// given string instead of a window.
		/// </summary>
		public virtual SPELLCHECKERLib.TextStatistics GenerateStatisticsFromString(string text)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GenerateStatisticsFromString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GenerateStatisticsFromString(text);
		}
		
		/// <summary>
		/// Connects the control's event interface to a multicaster. The connection uses ocx as its
		/// source, so it depends on AttachInterfaces having already set ocx. Any exception is
		/// caught and dropped, so a failure leaves events unconnected without notice.
		/// </summary>
		protected override void CreateSink()
		{
			try 
			{
				// The multicaster receives this control, which is how event callbacks can reach
				// the internal RaiseOn methods below.
				eventMulticaster = new AxSpellCheckerEventMulticaster(this);
				// Registers the sink against the _ISpellCheckerEvents interface and keeps the
				// cookie so DetachSink can undo exactly this registration.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SPELLCHECKERLib._ISpellCheckerEvents));
			}
			catch ( System.Exception ) 
			{
			}
		}
		
		/// <summary>
		/// Undoes the connection made in CreateSink; exceptions are caught, so teardown continues
		/// even if the connection was never made.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				// If CreateSink failed before setting cookie, this call throws on a null reference
				// and the catch below absorbs it.
				cookie.Disconnect();
			}
			catch ( System.Exception ) 
			{
			}
		}
		
		/// <summary>
		/// Fills ocx from the object AxHost created. Any failure, including a failed cast, is
		/// caught, which leaves ocx null and makes every member throw InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				// The cast fixes ocx to the ISpellChecker interface that every member above calls
				// through.
				ocx = (SPELLCHECKERLib.ISpellChecker) GetOcx();
			}
			catch ( System.Exception )
			{
			}
		}
		
		/// <summary>
		/// Each RaiseOn method is internal, so only code in this assembly can fire the public
		/// events; sender and the event arguments are passed on unchanged, so sender is whatever
		/// the caller supplies.
		/// </summary>
		internal void RaiseOnAutoCorrectDialogClosed(object sender, _ISpellCheckerEvents_AutoCorrectDialogClosedEvent e)
		{
			// Checking for null skips the call when nothing is subscribed; calling a null delegate
			// would throw.
			if( AutoCorrectDialogClosed != null)
				AutoCorrectDialogClosed(sender, e);
		}
		
		internal void RaiseOnOptionsDialogClosed(object sender, _ISpellCheckerEvents_OptionsDialogClosedEvent e)
		{
			if( OptionsDialogClosed != null)
				OptionsDialogClosed(sender, e);
		}
		
		internal void RaiseOnCustomDialog(object sender, _ISpellCheckerEvents_CustomDialogEvent e)
		{
			if( CustomDialog != null)
				CustomDialog(sender, e);
		}
		
		internal void RaiseOnNonModalDialogControlWasClicked(object sender, _ISpellCheckerEvents_NonModalDialogControlWasClickedEvent e)
		{
			if( NonModalDialogControlWasClicked != null)
				NonModalDialogControlWasClicked(sender, e);
		}
		
		/// <summary>
		/// Passes error events on like the others; with no subscriber to OnError the control's
		/// error report is dropped here.
		/// </summary>
		internal void RaiseOnOnError(object sender, _ISpellCheckerEvents_OnErrorEvent e)
		{
			if( OnError != null)
				OnError(sender, e);
		}
		
		internal void RaiseOnWordAutocorrected(object sender, _ISpellCheckerEvents_WordAutocorrectedEvent e)
		{
			if( WordAutocorrected != null)
				WordAutocorrected(sender, e);
		}
		
		internal void RaiseOnChangeAllCleared(object sender, _ISpellCheckerEvents_ChangeAllClearedEvent e)
		{
			if( ChangeAllCleared != null)
				ChangeAllCleared(sender, e);
		}
		
		internal void RaiseOnWordAddedToChangeAll(object sender, _ISpellCheckerEvents_WordAddedToChangeAllEvent e)
		{
			if( WordAddedToChangeAll != null)
				WordAddedToChangeAll(sender, e);
		}
		
		internal void RaiseOnIgnoreAllCleared(object sender, _ISpellCheckerEvents_IgnoreAllClearedEvent e)
		{
			if( IgnoreAllCleared != null)
				IgnoreAllCleared(sender, e);
		}
		
		internal void RaiseOnWordAddedToIgnore(object sender, _ISpellCheckerEvents_WordAddedToIgnoreEvent e)
		{
			if( WordAddedToIgnore != null)
				WordAddedToIgnore(sender, e);
		}
		
		internal void RaiseOnCustomDictionaryCleared(object sender, _ISpellCheckerEvents_CustomDictionaryClearedEvent e)
		{
			if( CustomDictionaryCleared != null)
				CustomDictionaryCleared(sender, e);
		}
		
		internal void RaiseOnWordAdded(object sender, _ISpellCheckerEvents_WordAddedEvent e)
		{
			if( WordAdded != null)
				WordAdded(sender, e);
		}
		
		/// <summary>
		/// Same pattern for WordEncountered; handlers run synchronously in the order they were
		/// added, before control returns to the caller.
		/// </summary>
		internal void RaiseOnWordEncountered(object sender, _ISpellCheckerEvents_WordEncounteredEvent e)
		{
			if( WordEncountered != null)
				WordEncountered(sender, e);
		}
		
		internal void RaiseOnBadWord(object sender, _ISpellCheckerEvents_BadWordEvent e)
		{
			if( BadWord != null)
				BadWord(sender, e);
		}
		
		internal void RaiseOnBadWordTyped(object sender, _ISpellCheckerEvents_BadWordTypedEvent e)
		{
			if( BadWordTyped != null)
				BadWordTyped(sender, e);
		}
		
		internal void RaiseOnWordCorrected(object sender, _ISpellCheckerEvents_WordCorrectedEvent e)
		{
			if( WordCorrected != null)
				WordCorrected(sender, e);
		}
		
		/// <summary>
		/// Raises the class's default event; like the others it does nothing when there are no
		/// subscribers.
		/// </summary>
		internal void RaiseOnWordCorrectedManually(object sender, _ISpellCheckerEvents_WordCorrectedManuallyEvent e)
		{
			if( WordCorrectedManually != null)
				WordCorrectedManually(sender, e);
		}
	}
}
