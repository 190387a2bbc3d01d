// Stand-in for the interop types of the spell-checking component, which cannot be had off Windows:
// only the members that AxSPELLCHECKERLib.AxSpellChecker and its event relay use.
namespace SPELLCHECKERLib {
    using System;
    
    
    /// <summary>
    /// The component's interface: every member that AxSpellChecker forwards.
    /// </summary>
    public interface ISpellChecker {
        bool CorrectTwoInitCaps { get; set; }
        bool CorrectCapsLock { get; set; }
        bool CapitalizeSentence { get; set; }
        bool AutoCorrectTextAsYouType { get; set; }
        bool AutoAddWordsToExceptionList { get; set; }
        int AutoCorrectReplacementCount { get; }
        int FirstLetterExceptionCount { get; }
        int TwoInitCapsExceptionCount { get; }
        int OtherExceptionCount { get; }
        int DictionaryCount { get; }
        int CustomDictionaryCount { get; }
        string ActiveCustomDictionaryPath { get; set; }
        bool CaseSensitiveCustomDictionaries { get; set; }
        bool IgnoreWordsInUppercase { get; set; }
        bool IgnoreWordsWithNumbers { get; set; }
        bool AlwaysSuggest { get; set; }
        scoObjectType ObjectType { get; }
        bool AllowErrorReporting { get; set; }
        int WordsCount { get; }
        int LinkedTextControlHandle { get; set; }
        bool CheckSpellingAsYouType { get; set; }
        bool ChangePopup { get; set; }
        bool UnderlineCurrentlyTypedWord { get; set; }
        bool SuggestFromMainDictionariesOnly { get; set; }
        bool IgnoreInternetAndFileAddresses { get; set; }
        int Zoom { get; set; }
        bool ModalSpellCheckingDialog { get; set; }
        bool SpellTopMostWindow { get; set; }
        
        void ExportSptToLex(string dictionaryFile, string inputSptFile);
        void ExtractSptFromLex(string dictionaryFile, string outputSptFile);
        void ExportWordsToLex(string dictionaryName, string inputWordList);
        void ExtractWordsFromLex(string dictionaryName, string outputWordList);
        void CreateLexFromCodePage(string dicitionaryName, string dictionaryDescription, string wordListFile, string codePage, string outputLexFile, bool caseSensitive);
        void CreateLexFromSpt(string dictionaryName, string dictionaryDescription, string wordListFile, string sptFile, string outputLexFile, bool caseSensitive);
        string GetSuggestion(string word, int suggestionIndex);
        int GetSuggestionCount(string word);
        string GetReplacement(string word);
        void SuggestionOftenCapitalized(string strDictionaryName, bool bWordsOftenCapitalized);
        void SuggestionsRules(string strDictionaryName, string strRulesFileName);
        void SuggestionsOftenWords(string strDictionaryName, string strOftenWordsDictionaryName);
        void SuggestionsSearchDepth(string strDictionaryName, int lDepth);
        void ReadLabelsFromFile(string labelsFileName, string errorsFileName);
        void WriteLabelsTemplate(string labelsFileName);
        int CheckTextControl(scrCheckingRange __MIDL_0015);
        void ShowTextControlPopupAtPos(int x, int y);
        void ShowTextControlPopup();
        bool OptionsDlg();
        string GetLanguageName(string dictFileName);
        ctCharType CharType(short ch);
        void EmptyCustomDictionary(string dictFileName);
        bool DoesWordExist(string word);
        void ClearChangeAll();
        void ClearIgnoreAll();
        void AddToIgnoreAll(string word);
        void AddToChangeAll(string find, string replace);
        void AddWord(string newWord);
        string CheckText(string text, out object exitStatus);
        void CreateCustomDictionary(string customDictFileName);
        string GetCustomDictionaryPath(int index);
        void CloseCustomDictionary(string customDictFileName);
        void OpenCustomDictionary(string customDictFileName);
        string GetDictionaryPath(int index);
        void CloseDictionary(string dictFileName);
        void OpenDictionary(string dictFileName);
        string GetOtherException(int index);
        void RemoveOtherException(string exception);
        void AddOtherException(string exception);
        string GetTwoInitCapsException(int index);
        void RemoveTwoInitCapsException(string exception);
        void AddTwoInitCapsException(string exception);
        string GetFirstLetterException(int index);
        void RemoveFirstLetterException(string exception);
        void AddFirstLetterException(string exception);
        void GetAutoCorrectReplacement(int index, out object wordToBeReplaced, out object replacement);
        void RemoveAutoCorrectReplacement(string wordToBeReplaced);
        void AddAutoCorrectReplacement(string wordToBeReplaced, string replacement);
        bool CorrectText(string text, out object correctedText, bool capitalizeFirstLetter);
        bool AutoCorrectOptionsDlg();
        void SaveInitializationFile(string initFile);
        void InitializeAutoCorrection(string autoCorrectFileName);
        TextStatistics GenerateStatisticsFromTextControl(int handle);
        TextStatistics GenerateStatisticsFromString(string text);
    }
    
    /// <summary>
    /// The component's class interface, the type of @object in every event.
    /// </summary>
    public interface SpellChecker : ISpellChecker {
    }
    
    /// <summary>
    /// The component's event interface, which AxSpellCheckerEventMulticaster implements.
    /// </summary>
    public interface _ISpellCheckerEvents {
        void AutoCorrectDialogClosed(SpellChecker @object, bool canceled, bool correctTwoInitCaps, bool correctCapsLock, bool capitalizeSentence, bool autoCorrectTextAsYouType, bool autoAddWordsToExceptionList, ref System.Array firstLetterExceptions, ref System.Array initialCapsExceptions, ref System.Array otherExceptions, ref System.Array wordsToBeReplaced, ref System.Array replacements);
        void OptionsDialogClosed(SpellChecker @object, bool canceled, bool alwaysSuggest, bool ignoreWordsInUppercase, bool ignoreWordsWithNumbers, bool ignoreAdresses, bool checkSpellingAsYouType, bool suggestFromMainDictsOnly, string activeCustomDictionary, ref System.Array openedCustomDictionaries, ref System.Array openedMainDictionaries, ref System.Array customDictionariesList, ref System.Array mainDictionariesList);
        void CustomDialog(SpellChecker @object, string badWord, ref object replacementWord, int badWordPosition, ref object response, bool canUndo);
        void NonModalDialogControlWasClicked(SpellChecker @object);
        void OnError(SpellChecker @object, sceErrorConstants errorCode, string descpritption);
        void WordAutocorrected(SpellChecker @object, int handle, string word, string replacement);
        void ChangeAllCleared(SpellChecker @object);
        void WordAddedToChangeAll(SpellChecker @object, string word, string replacement, bool alreadyExists);
        void IgnoreAllCleared(SpellChecker @object);
        void WordAddedToIgnore(SpellChecker @object, string word, bool alreadyExists);
        void CustomDictionaryCleared(SpellChecker @object, string customDictionary);
        void WordAdded(SpellChecker @object, string word, string customDictionary, bool alreadyExists);
        void WordEncountered(SpellChecker @object, out object cancel);
        void BadWord(SpellChecker @object, string word, out object skip);
        void BadWordTyped(SpellChecker @object, int handle, string badWord);
        void WordCorrected(SpellChecker @object, string badWord, string correction, int correctionIndex);
        void WordCorrectedManually(SpellChecker @object, int handle, string badWord, string correction, int correctionIndex);
    }
    
    /// <summary>
    /// One member for each error the component reports through OnError.
    /// </summary>
    public enum sceErrorConstants {
        sceFileNotFound = 1,
        sceInvalidFile = 2,
        sceInvalidCodePage = 3,
        sceIndexOutOfRange = 4,
        sceDictionaryNotOpened = 5,
        sceNoDictionaryOpened = 6,
        sceNoLinkedTextControl = 7,
        sceNoActiveCustomDictionary = 8,
        sceEmptyText = 9,
    }
    
    public enum scoObjectType {
        scoSpellChecker = 0,
    }
    
    /// <summary>
    /// How much of the linked text control CheckTextControl checks.
    /// </summary>
    public enum scrCheckingRange {
        scrEntireText = 0,
        scrSelectionOnly = 1,
        scrFromCaret = 2,
    }
    
    public enum ctCharType {
        ctUpperCaseLetter = 0,
        ctLowerCaseLetter = 1,
        ctDigit = 2,
        ctWhiteSpace = 3,
        ctWordJoiner = 4,
        ctPunctuation = 5,
        ctUndefined = 6,
    }
    
    /// <summary>
    /// The answer a CustomDialog handler gives in response.
    /// </summary>
    public enum cdrCustomDialogResponse {
        cdrNoAnswer = 0,
        cdrChange = 1,
        cdrChangeAll = 2,
        cdrIgnore = 3,
        cdrIgnoreAll = 4,
        cdrAddToDictionary = 5,
        cdrUndoLast = 6,
        cdrCancel = 7,
    }
    
    /// <summary>
    /// The exit status of a check, given by CheckText and CheckTextControl.
    /// </summary>
    public enum cesCheckExitStatus {
        cesComplete = 0,
        cesCancelledByResponse = 1,
        cesCancelledByWordEncountered = 2,
    }
    
    /// <summary>
    /// What GenerateStatisticsFromString and GenerateStatisticsFromTextControl count.
    /// </summary>
    public class TextStatistics {
        private int wordCount;
        private int wrongWordCount;
        
        public TextStatistics(int wordCount, int wrongWordCount) {
            this.wordCount = wordCount;
            this.wrongWordCount = wrongWordCount;
        }
        
        public int WordCount {
            get { return wordCount; }
        }
        
        public int WrongWordCount {
            get { return wrongWordCount; }
        }
    }
}
