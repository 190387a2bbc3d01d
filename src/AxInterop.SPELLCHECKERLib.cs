/*
 * Wraps the callbacks of the SPELLCHECKERLib._ISpellCheckerEvents interface as .NET event objects
 * and routes them to an AxSpellChecker. The COM side calls a method on
 * AxSpellCheckerEventMulticaster. That method packs the arguments into the matching
 * _ISpellCheckerEvents_*Event holder and passes it to the parent's RaiseOn method, with the parent
 * as sender. For parameters declared ref or out, it then copies the holder's fields back to the
 * caller after that call returns. The holders are plain objects with public mutable fields, so
 * writing to a copied-back field is the only way a value returns to the spell checker. Each
 * delegate type pairs an object sender with one of these holders.
 */
namespace AxSPELLCHECKERLib {
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Argument holder for the AutoCorrectDialogClosed callback. After raising, the multicaster
    /// copies back only the five array fields, because those are the only ref parameters. A handler
    /// that changes any bool field here changes nothing the caller sees.
    /// </summary>
    public class _ISpellCheckerEvents_AutoCorrectDialogClosedEvent {
        /// <summary>
        /// The @ prefix lets the C# keyword object serve as a field name; the field holds the COM
        /// spell checker that fired the callback.
        /// </summary>
        public SPELLCHECKERLib.SpellChecker @object;
        public bool canceled;
        public bool correctTwoInitCaps;
        public bool correctCapsLock;
        public bool capitalizeSentence;
        public bool autoCorrectTextAsYouType;
        public bool autoAddWordsToExceptionList;
        /// <summary>
        /// The arrays are stored by reference exactly as received. If nothing replaces a field
        /// during the raise call, the caller's ref parameter ends up pointing at the same array it
        /// passed in, and any in-place element edits are shared.
        /// </summary>
        public System.Array firstLetterExceptions;
        public System.Array initialCapsExceptions;
        public System.Array otherExceptions;
        public System.Array wordsToBeReplaced;
        public System.Array replacements;
        
        /// <summary>
        /// Copies every argument as given, with no checks, so null arrays are simply stored as
        /// null.
        /// </summary>
        public _ISpellCheckerEvents_AutoCorrectDialogClosedEvent(SPELLCHECKERLib.SpellChecker @object,
                bool canceled,
                bool correctTwoInitCaps,
                bool correctCapsLock,
                bool capitalizeSentence,
                bool autoCorrectTextAsYouType,
                bool autoAddWordsToExceptionList,
                System.Array firstLetterExceptions,
                System.Array initialCapsExceptions,
                System.Array otherExceptions,
                System.Array wordsToBeReplaced,
                System.Array replacements) {
            this.@object = @object;
            this.canceled = canceled;
            this.correctTwoInitCaps = correctTwoInitCaps;
            this.correctCapsLock = correctCapsLock;
            this.capitalizeSentence = capitalizeSentence;
            this.autoCorrectTextAsYouType = autoCorrectTextAsYouType;
            this.autoAddWordsToExceptionList = autoAddWordsToExceptionList;
            this.firstLetterExceptions = firstLetterExceptions;
            this.initialCapsExceptions = initialCapsExceptions;
            this.otherExceptions = otherExceptions;
            this.wordsToBeReplaced = wordsToBeReplaced;
            this.replacements = replacements;
        }
    }
    
    /// <summary>
    /// Argument holder for the OptionsDialogClosed callback. Only the four dictionary arrays are
    /// written back to the caller. The bools and activeCustomDictionary arrive by value, so edits
    /// to them stay inside this object.
    /// </summary>
    public class _ISpellCheckerEvents_OptionsDialogClosedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public bool canceled;
        public bool alwaysSuggest;
        public bool ignoreWordsInUppercase;
        public bool ignoreWordsWithNumbers;
        public bool ignoreAdresses;
        public bool checkSpellingAsYouType;
        public bool suggestFromMainDictsOnly;
        public string activeCustomDictionary;
        /// <summary>
        /// These four arrays are the only fields here that can carry a result back, through the ref
        /// parameters of OptionsDialogClosed.
        /// </summary>
        public System.Array openedCustomDictionaries;
        public System.Array openedMainDictionaries;
        public System.Array customDictionariesList;
        public System.Array mainDictionariesList;
        
        public _ISpellCheckerEvents_OptionsDialogClosedEvent(SPELLCHECKERLib.SpellChecker @object, bool canceled, bool alwaysSuggest, bool ignoreWordsInUppercase, bool ignoreWordsWithNumbers, bool ignoreAdresses, bool checkSpellingAsYouType, bool suggestFromMainDictsOnly, string activeCustomDictionary, System.Array openedCustomDictionaries, System.Array openedMainDictionaries, System.Array customDictionariesList, System.Array mainDictionariesList) {
            this.@object = @object;
            this.canceled = canceled;
            this.alwaysSuggest = alwaysSuggest;
            this.ignoreWordsInUppercase = ignoreWordsInUppercase;
            this.ignoreWordsWithNumbers = ignoreWordsWithNumbers;
            this.ignoreAdresses = ignoreAdresses;
            this.checkSpellingAsYouType = checkSpellingAsYouType;
            this.suggestFromMainDictsOnly = suggestFromMainDictsOnly;
            this.activeCustomDictionary = activeCustomDictionary;
            this.openedCustomDictionaries = openedCustomDictionaries;
            this.openedMainDictionaries = openedMainDictionaries;
            this.customDictionariesList = customDictionariesList;
            this.mainDictionariesList = mainDictionariesList;
        }
    }
    
    /// <summary>
    /// Argument holder for the CustomDialog callback. Of its fields, only replacementWord and
    /// response are copied back to the caller. badWord, badWordPosition and canUndo are inputs
    /// only.
    /// </summary>
    public class _ISpellCheckerEvents_CustomDialogEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public string badWord;
        /// <summary>
        /// Typed object, so any value stored here is passed back unchanged through the ref
        /// parameter, including null.
        /// </summary>
        public object replacementWord;
        public int badWordPosition;
        /// <summary>
        /// Also returned through a ref parameter. It starts with whatever value the caller passed
        /// in, so leaving it alone returns that value as is.
        /// </summary>
        public object response;
        public bool canUndo;
        
        public _ISpellCheckerEvents_CustomDialogEvent(SPELLCHECKERLib.SpellChecker @object, string badWord, object replacementWord, int badWordPosition, object response, bool canUndo) {
            this.@object = @object;
            this.badWord = badWord;
            this.replacementWord = replacementWord;
            this.badWordPosition = badWordPosition;
            this.response = response;
            this.canUndo = canUndo;
        }
    }
    
    /// <summary>
    /// Carries only the sending SPELLCHECKERLib.SpellChecker. The callback has no other arguments
    /// and returns nothing.
    /// </summary>
    public class _ISpellCheckerEvents_NonModalDialogControlWasClickedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        
        public _ISpellCheckerEvents_NonModalDialogControlWasClickedEvent(SPELLCHECKERLib.SpellChecker @object) {
            this.@object = @object;
        }
    }
    
    /// <summary>
    /// Report-only holder. errorCode and descpritption are received by value, and OnError reads
    /// nothing back from this object.
    /// </summary>
    public class _ISpellCheckerEvents_OnErrorEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public SPELLCHECKERLib.sceErrorConstants errorCode;
        public string descpritption;
        
        public _ISpellCheckerEvents_OnErrorEvent(SPELLCHECKERLib.SpellChecker @object, SPELLCHECKERLib.sceErrorConstants errorCode, string descpritption) {
            this.@object = @object;
            this.errorCode = errorCode;
            this.descpritption = descpritption;
        }
    }
    
    /// <summary>
    /// Report-only holder. WordAutocorrected passes it to the parent and reads nothing back.
    /// handle, word and replacement are stored exactly as received.
    /// </summary>
    public class _ISpellCheckerEvents_WordAutocorrectedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public int handle;
        public string word;
        public string replacement;
        
        public _ISpellCheckerEvents_WordAutocorrectedEvent(SPELLCHECKERLib.SpellChecker @object, int handle, string word, string replacement) {
            this.@object = @object;
            this.handle = handle;
            this.word = word;
            this.replacement = replacement;
        }
    }
    
    /// <summary>
    /// Carries only the sender, the same shape as the IgnoreAllCleared and
    /// NonModalDialogControlWasClicked holders.
    /// </summary>
    public class _ISpellCheckerEvents_ChangeAllClearedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        
        public _ISpellCheckerEvents_ChangeAllClearedEvent(SPELLCHECKERLib.SpellChecker @object) {
            this.@object = @object;
        }
    }
    
    /// <summary>
    /// Report-only holder for WordAddedToChangeAll. alreadyExists is passed through as received,
    /// and no field is read back.
    /// </summary>
    public class _ISpellCheckerEvents_WordAddedToChangeAllEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public string word;
        public string replacement;
        public bool alreadyExists;
        
        public _ISpellCheckerEvents_WordAddedToChangeAllEvent(SPELLCHECKERLib.SpellChecker @object, string word, string replacement, bool alreadyExists) {
            this.@object = @object;
            this.word = word;
            this.replacement = replacement;
            this.alreadyExists = alreadyExists;
        }
    }
    
    /// <summary>
    /// Carries only the sender. Nothing flows back to the caller.
    /// </summary>
    public class _ISpellCheckerEvents_IgnoreAllClearedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        
        public _ISpellCheckerEvents_IgnoreAllClearedEvent(SPELLCHECKERLib.SpellChecker @object) {
            this.@object = @object;
        }
    }
    
    /// <summary>
    /// Report-only holder for WordAddedToIgnore. Its fields mirror the callback's by-value
    /// parameters.
    /// </summary>
    public class _ISpellCheckerEvents_WordAddedToIgnoreEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public string word;
        public bool alreadyExists;
        
        public _ISpellCheckerEvents_WordAddedToIgnoreEvent(SPELLCHECKERLib.SpellChecker @object, string word, bool alreadyExists) {
            this.@object = @object;
            this.word = word;
            this.alreadyExists = alreadyExists;
        }
    }
    
    /// <summary>
    /// Report-only holder. customDictionary is stored exactly as received, null included.
    /// </summary>
    public class _ISpellCheckerEvents_CustomDictionaryClearedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public string customDictionary;
        
        public _ISpellCheckerEvents_CustomDictionaryClearedEvent(SPELLCHECKERLib.SpellChecker @object, string customDictionary) {
            this.@object = @object;
            this.customDictionary = customDictionary;
        }
    }
    
    /// <summary>
    /// Report-only holder for WordAdded. No field is copied back after the raise call.
    /// </summary>
    public class _ISpellCheckerEvents_WordAddedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public string word;
        public string customDictionary;
        public bool alreadyExists;
        
        public _ISpellCheckerEvents_WordAddedEvent(SPELLCHECKERLib.SpellChecker @object, string word, string customDictionary, bool alreadyExists) {
            this.@object = @object;
            this.word = word;
            this.customDictionary = customDictionary;
            this.alreadyExists = alreadyExists;
        }
    }
    
    /// <summary>
    /// Argument holder for the WordEncountered callback. Like the BadWord holder, it has a field
    /// that the constructor never sets.
    /// </summary>
    public class _ISpellCheckerEvents_WordEncounteredEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        /// <summary>
        /// Starts as null because the constructor does not assign it. WordEncountered returns
        /// whatever this holds after the raise call, so the caller gets null unless it is set in
        /// between.
        /// </summary>
        public object cancel;
        
        public _ISpellCheckerEvents_WordEncounteredEvent(SPELLCHECKERLib.SpellChecker @object) {
            this.@object = @object;
        }
    }
    
    /// <summary>
    /// Argument holder for the BadWord callback. word is input only, and skip is the result slot.
    /// </summary>
    public class _ISpellCheckerEvents_BadWordEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public string word;
        /// <summary>
        /// Left null by the constructor. BadWord hands back its value after the raise call through
        /// the out parameter, so null is returned if it is never assigned.
        /// </summary>
        public object skip;
        
        public _ISpellCheckerEvents_BadWordEvent(SPELLCHECKERLib.SpellChecker @object, string word) {
            this.@object = @object;
            this.word = word;
        }
    }
    
    /// <summary>
    /// Report-only holder. handle and badWord are stored as received, and nothing is read back.
    /// </summary>
    public class _ISpellCheckerEvents_BadWordTypedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public int handle;
        public string badWord;
        
        public _ISpellCheckerEvents_BadWordTypedEvent(SPELLCHECKERLib.SpellChecker @object, int handle, string badWord) {
            this.@object = @object;
            this.handle = handle;
            this.badWord = badWord;
        }
    }
    
    /// <summary>
    /// Report-only holder for WordCorrected. correctionIndex is passed through unchecked, with no
    /// range applied.
    /// </summary>
    public class _ISpellCheckerEvents_WordCorrectedEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public string badWord;
        public string correction;
        public int correctionIndex;
        
        public _ISpellCheckerEvents_WordCorrectedEvent(SPELLCHECKERLib.SpellChecker @object, string badWord, string correction, int correctionIndex) {
            this.@object = @object;
            this.badWord = badWord;
            this.correction = correction;
            this.correctionIndex = correctionIndex;
        }
    }
    
    /// <summary>
    /// Same fields as the WordCorrected holder plus handle. It is also report-only, with no
    /// copy-back.
    /// </summary>
    public class _ISpellCheckerEvents_WordCorrectedManuallyEvent {
        public SPELLCHECKERLib.SpellChecker @object;
        public int handle;
        public string badWord;
        public string correction;
        public int correctionIndex;
        
        public _ISpellCheckerEvents_WordCorrectedManuallyEvent(SPELLCHECKERLib.SpellChecker @object, int handle, string badWord, string correction, int correctionIndex) {
            this.@object = @object;
            this.handle = handle;
            this.badWord = badWord;
            this.correction = correction;
            this.correctionIndex = correctionIndex;
        }
    }
    
    /// <summary>
    /// Implements the COM event interface by forwarding each callback to the parent. Each method
    /// builds the holder, then calls the matching RaiseOn method on the parent. Where the signature
    /// has ref or out parameters, it then copies the holder's fields back. Reading the fields
    /// before the raise call would return the inputs unchanged and drop any edits made during it.
    /// </summary>
    public class AxSpellCheckerEventMulticaster : SPELLCHECKERLib._ISpellCheckerEvents {
        
        /// <summary>
        /// Assigned only in the constructor. Every callback dereferences it, so a null parent makes
        /// each callback throw NullReferenceException.
        /// </summary>
        private AxSpellChecker parent;
        
        public AxSpellCheckerEventMulticaster(AxSpellChecker parent) {
            this.parent = parent;
        }
        
        public virtual void AutoCorrectDialogClosed(
                        SPELLCHECKERLib.SpellChecker @object,
                        bool canceled,
                        bool correctTwoInitCaps,
                        bool correctCapsLock,
                        bool capitalizeSentence,
                        bool autoCorrectTextAsYouType,
                        bool autoAddWordsToExceptionList,
                        ref System.Array firstLetterExceptions,
                        ref System.Array initialCapsExceptions,
                        ref System.Array otherExceptions,
                        ref System.Array wordsToBeReplaced,
                        ref System.Array replacements) {
            // The holder is built from the incoming values first, so the raise call sees the
            // caller's current arrays.
            _ISpellCheckerEvents_AutoCorrectDialogClosedEvent e = new _ISpellCheckerEvents_AutoCorrectDialogClosedEvent(@object, canceled, correctTwoInitCaps, correctCapsLock, capitalizeSentence, autoCorrectTextAsYouType, autoAddWordsToExceptionList, firstLetterExceptions, initialCapsExceptions, otherExceptions, wordsToBeReplaced, replacements);
            // Passes parent, not @object, as sender. Handlers therefore see the wrapper as sender
            // and reach the COM object only through e.@object.
            parent.RaiseOnAutoCorrectDialogClosed(parent, e);
            // Copy-back must follow the raise call. The five assignments return the holder's
            // current array references through the ref parameters, and the bools have no way back.
            firstLetterExceptions = e.firstLetterExceptions;
            initialCapsExceptions = e.initialCapsExceptions;
            otherExceptions = e.otherExceptions;
            wordsToBeReplaced = e.wordsToBeReplaced;
            replacements = e.replacements;
        }
        
        /// <summary>
        /// Same build, raise, copy-back order as AutoCorrectDialogClosed, with four ref arrays
        /// instead of five.
        /// </summary>
        public virtual void OptionsDialogClosed(SPELLCHECKERLib.SpellChecker @object, bool canceled, bool alwaysSuggest, bool ignoreWordsInUppercase, bool ignoreWordsWithNumbers, bool ignoreAdresses, bool checkSpellingAsYouType, bool suggestFromMainDictsOnly, string activeCustomDictionary, ref System.Array openedCustomDictionaries, ref System.Array openedMainDictionaries, ref System.Array customDictionariesList, ref System.Array mainDictionariesList) {
            _ISpellCheckerEvents_OptionsDialogClosedEvent e = new _ISpellCheckerEvents_OptionsDialogClosedEvent(@object, canceled, alwaysSuggest, ignoreWordsInUppercase, ignoreWordsWithNumbers, ignoreAdresses, checkSpellingAsYouType, suggestFromMainDictsOnly, activeCustomDictionary, openedCustomDictionaries, openedMainDictionaries, customDictionariesList, mainDictionariesList);
            parent.RaiseOnOptionsDialogClosed(parent, e);
            // Only the ref arrays are written back. activeCustomDictionary is a by-value string,
            // so a changed e.activeCustomDictionary is discarded.
            openedCustomDictionaries = e.openedCustomDictionaries;
            openedMainDictionaries = e.openedMainDictionaries;
            customDictionariesList = e.customDictionariesList;
            mainDictionariesList = e.mainDictionariesList;
        }
        
        /// <summary>
        /// Two of the six parameters are ref, and both are read from the holder after raising.
        /// </summary>
        public virtual void CustomDialog(SPELLCHECKERLib.SpellChecker @object, string badWord, ref object replacementWord, int badWordPosition, ref object response, bool canUndo) {
            _ISpellCheckerEvents_CustomDialogEvent e = new _ISpellCheckerEvents_CustomDialogEvent(@object, badWord, replacementWord, badWordPosition, response, canUndo);
            parent.RaiseOnCustomDialog(parent, e);
            // Both ref parameters take the holder's values after the raise call. If neither field
            // was reassigned, the caller gets back exactly what it passed in.
            replacementWord = e.replacementWord;
            response = e.response;
        }
        
        /// <summary>
        /// No ref or out parameters here, so nothing is read from e after the raise call.
        /// </summary>
        public virtual void NonModalDialogControlWasClicked(SPELLCHECKERLib.SpellChecker @object) {
            _ISpellCheckerEvents_NonModalDialogControlWasClickedEvent e = new _ISpellCheckerEvents_NonModalDialogControlWasClickedEvent(@object);
            parent.RaiseOnNonModalDialogControlWasClicked(parent, e);
        }
        
        /// <summary>
        /// The error data only flows outward. The caller cannot learn from this call whether any
        /// handler reacted.
        /// </summary>
        public virtual void OnError(SPELLCHECKERLib.SpellChecker @object, SPELLCHECKERLib.sceErrorConstants errorCode, string descpritption) {
            _ISpellCheckerEvents_OnErrorEvent e = new _ISpellCheckerEvents_OnErrorEvent(@object, errorCode, descpritption);
            parent.RaiseOnOnError(parent, e);
        }
        
        /// <summary>
        /// One-way notification; the holder is discarded after the raise call.
        /// </summary>
        public virtual void WordAutocorrected(SPELLCHECKERLib.SpellChecker @object, int handle, string word, string replacement) {
            _ISpellCheckerEvents_WordAutocorrectedEvent e = new _ISpellCheckerEvents_WordAutocorrectedEvent(@object, handle, word, replacement);
            parent.RaiseOnWordAutocorrected(parent, e);
        }
        
        /// <summary>
        /// Carries only the sender, which is the parent, as in every callback of this class.
        /// </summary>
        public virtual void ChangeAllCleared(SPELLCHECKERLib.SpellChecker @object) {
            _ISpellCheckerEvents_ChangeAllClearedEvent e = new _ISpellCheckerEvents_ChangeAllClearedEvent(@object);
            parent.RaiseOnChangeAllCleared(parent, e);
        }
        
        /// <summary>
        /// One-way notification. alreadyExists reaches handlers unchanged.
        /// </summary>
        public virtual void WordAddedToChangeAll(SPELLCHECKERLib.SpellChecker @object, string word, string replacement, bool alreadyExists) {
            _ISpellCheckerEvents_WordAddedToChangeAllEvent e = new _ISpellCheckerEvents_WordAddedToChangeAllEvent(@object, word, replacement, alreadyExists);
            parent.RaiseOnWordAddedToChangeAll(parent, e);
        }
        
        /// <summary>
        /// One-way notification with no data beyond the sender.
        /// </summary>
        public virtual void IgnoreAllCleared(SPELLCHECKERLib.SpellChecker @object) {
            _ISpellCheckerEvents_IgnoreAllClearedEvent e = new _ISpellCheckerEvents_IgnoreAllClearedEvent(@object);
            parent.RaiseOnIgnoreAllCleared(parent, e);
        }
        
        /// <summary>
        /// One-way notification. word and alreadyExists are forwarded as received.
        /// </summary>
        public virtual void WordAddedToIgnore(SPELLCHECKERLib.SpellChecker @object, string word, bool alreadyExists) {
            _ISpellCheckerEvents_WordAddedToIgnoreEvent e = new _ISpellCheckerEvents_WordAddedToIgnoreEvent(@object, word, alreadyExists);
            parent.RaiseOnWordAddedToIgnore(parent, e);
        }
        
        /// <summary>
        /// One-way notification carrying the custom dictionary name.
        /// </summary>
        public virtual void CustomDictionaryCleared(SPELLCHECKERLib.SpellChecker @object, string customDictionary) {
            _ISpellCheckerEvents_CustomDictionaryClearedEvent e = new _ISpellCheckerEvents_CustomDictionaryClearedEvent(@object, customDictionary);
            parent.RaiseOnCustomDictionaryCleared(parent, e);
        }
        
        /// <summary>
        /// One-way notification. No parameter is ref or out, so there is nothing to copy back.
        /// </summary>
        public virtual void WordAdded(SPELLCHECKERLib.SpellChecker @object, string word, string customDictionary, bool alreadyExists) {
            _ISpellCheckerEvents_WordAddedEvent e = new _ISpellCheckerEvents_WordAddedEvent(@object, word, customDictionary, alreadyExists);
            parent.RaiseOnWordAdded(parent, e);
        }

        /// <summary>
        /// cancel is an out parameter, so C# requires it to be assigned before returning. It takes
        /// e.cancel, which is null unless assigned during the raise call.
        /// </summary>
        public virtual void WordEncountered(SPELLCHECKERLib.SpellChecker @object, out object cancel) {
            _ISpellCheckerEvents_WordEncounteredEvent e = new _ISpellCheckerEvents_WordEncounteredEvent(@object);
            parent.RaiseOnWordEncountered(parent, e);
            cancel = e.cancel;
        }
        
        /// <summary>
        /// skip is an out parameter filled from e.skip after the raise call. With no assignment in
        /// between, the caller receives null.
        /// </summary>
        public virtual void BadWord(SPELLCHECKERLib.SpellChecker @object, string word, out object skip) {
            _ISpellCheckerEvents_BadWordEvent e = new _ISpellCheckerEvents_BadWordEvent(@object, word);
            parent.RaiseOnBadWord(parent, e);
            skip = e.skip;
        }
        
        /// <summary>
        /// One-way notification; handle and badWord are forwarded unchanged.
        /// </summary>
        public virtual void BadWordTyped(SPELLCHECKERLib.SpellChecker @object, int handle, string badWord) {
            _ISpellCheckerEvents_BadWordTypedEvent e = new _ISpellCheckerEvents_BadWordTypedEvent(@object, handle, badWord);
            parent.RaiseOnBadWordTyped(parent, e);
        }
        
        /// <summary>
        /// One-way notification. Changing e.correction has no effect on the caller, because
        /// correction is passed by value.
        /// </summary>
        public virtual void WordCorrected(SPELLCHECKERLib.SpellChecker @object, string badWord, string correction, int correctionIndex) {
            _ISpellCheckerEvents_WordCorrectedEvent e = new _ISpellCheckerEvents_WordCorrectedEvent(@object, badWord, correction, correctionIndex);
            parent.RaiseOnWordCorrected(parent, e);
        }
        
        /// <summary>
        /// One-way notification, like WordCorrected but with handle forwarded as well.
        /// </summary>
        public virtual void WordCorrectedManually(SPELLCHECKERLib.SpellChecker @object, int handle, string badWord, string correction, int correctionIndex) {
            _ISpellCheckerEvents_WordCorrectedManuallyEvent e = new _ISpellCheckerEvents_WordCorrectedManuallyEvent(@object, handle, badWord, correction, correctionIndex);
            parent.RaiseOnWordCorrectedManually(parent, e);
        }
    }
    
    /// <summary>
    /// Handler signature for AutoCorrectDialogClosed. Only assignments to the array fields of e
    /// reach the spell checker.
    /// </summary>
    public delegate void _ISpellCheckerEvents_AutoCorrectDialogClosedEventHandler(object sender, _ISpellCheckerEvents_AutoCorrectDialogClosedEvent e);
    
    /// <summary>
    /// BadWord handlers can set e.skip, which BadWord returns through its out parameter.
    /// </summary>
    public delegate void _ISpellCheckerEvents_BadWordEventHandler(object sender, _ISpellCheckerEvents_BadWordEvent e);
    
    public delegate void _ISpellCheckerEvents_BadWordTypedEventHandler(object sender, _ISpellCheckerEvents_BadWordTypedEvent e);
    
    public delegate void _ISpellCheckerEvents_ChangeAllClearedEventHandler(object sender, _ISpellCheckerEvents_ChangeAllClearedEvent e);
    
    /// <summary>
    /// For CustomDialog handlers, assigning e.replacementWord or e.response changes the values
    /// returned through the ref parameters.
    /// </summary>
    public delegate void _ISpellCheckerEvents_CustomDialogEventHandler(object sender, _ISpellCheckerEvents_CustomDialogEvent e);
    
    public delegate void _ISpellCheckerEvents_CustomDictionaryClearedEventHandler(object sender, _ISpellCheckerEvents_CustomDictionaryClearedEvent e);
    
    public delegate void _ISpellCheckerEvents_IgnoreAllClearedEventHandler(object sender, _ISpellCheckerEvents_IgnoreAllClearedEvent e);
    
    public delegate void _ISpellCheckerEvents_NonModalDialogControlWasClickedEventHandler(object sender, _ISpellCheckerEvents_NonModalDialogControlWasClickedEvent e);
    
    public delegate void _ISpellCheckerEvents_OnErrorEventHandler(object sender, _ISpellCheckerEvents_OnErrorEvent e);
    
    /// <summary>
    /// For OptionsDialogClosed handlers, only reassigning or editing the four dictionary arrays of
    /// e is visible to the caller.
    /// </summary>
    public delegate void _ISpellCheckerEvents_OptionsDialogClosedEventHandler(object sender, _ISpellCheckerEvents_OptionsDialogClosedEvent e);
    
    public delegate void _ISpellCheckerEvents_WordAddedEventHandler(object sender, _ISpellCheckerEvents_WordAddedEvent e);
    
    public delegate void _ISpellCheckerEvents_WordAddedToChangeAllEventHandler(object sender, _ISpellCheckerEvents_WordAddedToChangeAllEvent e);
    
    public delegate void _ISpellCheckerEvents_WordAddedToIgnoreEventHandler(object sender, _ISpellCheckerEvents_WordAddedToIgnoreEvent e);
    
    public delegate void _ISpellCheckerEvents_WordAutocorrectedEventHandler(object sender, _ISpellCheckerEvents_WordAutocorrectedEvent e);
    
    public delegate void _ISpellCheckerEvents_WordCorrectedEventHandler(object sender, _ISpellCheckerEvents_WordCorrectedEvent e);
    
    public delegate void _ISpellCheckerEvents_WordCorrectedManuallyEventHandler(object sender, _ISpellCheckerEvents_WordCorrectedManuallyEvent e);
    
    /// <summary>
    /// WordEncountered handlers can set e.cancel. Its value after the raise call becomes the out
    /// result, and it stays null if no handler assigns it.
    /// </summary>
    public delegate void _ISpellCheckerEvents_WordEncounteredEventHandler(object sender, _ISpellCheckerEvents_WordEncounteredEvent e);
}
