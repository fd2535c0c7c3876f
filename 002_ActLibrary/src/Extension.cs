namespace ActLibrary.Extension
{
    /// <summary>
    /// Controller cases of CalculationForGripper.IController; the values are the keys of its
    /// controller dictionary (ECG_AC = 3 selects the FFLD series).
    /// </summary>
    public enum CaseController
    {
        none,
        ECG_SS,
        ECG_LC,
        ECG_AC
    }

    /// <summary>
    /// Option cases of CalculationForGripper.IOption (G = 1 selects 標準_G).
    /// </summary>
    public enum CaseOption
    {
        none,
        G
    }
}
