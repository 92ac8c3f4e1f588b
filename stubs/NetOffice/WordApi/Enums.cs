// Stands in for NetOffice.WordApi.Enums: the Word enum values the code uses, with Word's numbers.
namespace NetOffice.WordApi.Enums
{
    public enum WdAlertLevel { wdAlertsNone = 0 }
    public enum WdFindWrap { wdFindStop = 0, wdFindContinue = 1 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1 }
    public enum WdUnits { wdWord = 2, wdParagraph = 4, wdStory = 6 }
    public enum WdMovementType { wdMove = 0 }
    public enum WdRecoveryType { wdPasteDefault = 0, wdFormatOriginalFormatting = 16, wdFormatSurroundingFormattingWithEmphasis = 20 }
    public enum WdBreakType { wdLineBreak = 6, wdPageBreak = 7 }
    public enum WdCaptionPosition { wdCaptionPositionBelow = 1 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2, wdHeaderFooterEvenPages = 3 }
    public enum WdExportFormat { wdExportFormatPDF = 17 }
    public enum WdStatistic { wdStatisticCharactersWithSpaces = 5 }
    public enum WdWrapType { wdWrapTight = 1 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }
}
