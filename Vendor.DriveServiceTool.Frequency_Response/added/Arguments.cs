namespace Vendor.DriveServiceTool.Frequency_Response
{
    /// <summary>
    /// Window of the spectral estimator, in the order of the Bode plot's window entries
    /// ("hamming", "hann", "blackman", "flattopwin", "rectwin", "kaiser", "gausswin").
    /// </summary>
    public enum Window_Args
    {
        hamming = 0,
        hanning = 1,
        blackman = 2,
        flat_top = 3,
        rectangular = 4,
        kaiser = 5,
        gaussian = 6,
    }

    /// <summary>
    /// Detrending of the spectral estimator: none; detrend subtracts each segment's mean after
    /// windowing; constant removes each segment's mean (Remove_Linear_Trend); zero_means removes
    /// the mean of the whole record ("long-mean").
    /// </summary>
    public enum Detrend_Args
    {
        none = 0,
        detrend = 1,
        constant = 2,
        zero_means = 3,
    }
}
