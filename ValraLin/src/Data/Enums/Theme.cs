namespace ValraLin.Data.Enums
{
    /// <summary>The look of a dialog (header image and colours).</summary>
    public enum Theme
    {
        None,
        Default,
        Classic,
        Config,
        Configuration,
        Print,
        PrintScreen,
        Report,
        Setup,
        Update,
        Agriculture,
        Dorvitia,
        Green,
        NoImage,
        Silver,
        Slim,
        Vista,
        White
    }
}
