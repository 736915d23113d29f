namespace TORTALIN.Client
{
    /// <summary>
    /// The result of ReadFile.ReaderBigFile's keyword match, the value ReadFile.getTactic turns into the
    /// strategy: 4 high-priority hit, 3 low-priority hit, 2 at least the strategy's keyword count, 1 fewer,
    /// 0 no keyword; Error (reading failed) falls to the no-keyword strategy.
    /// </summary>
    public enum readcode
    {
        Error = -1,
        MatchNot = 0,
        FuzzyMatches = 1,
        LogInclude = 2,
        LowHitInclude = 3,
        HighHitInclude = 4
    }
}
