namespace LORREVEX.Forms
{
    /// <summary>
    /// Device &gt; S/PDIF transceiver: the S/PDIF transceiver hardware, on its serial link like the
    /// AudioAnalyzer transceiver.
    /// </summary>
    public class SPDIFTransceiver : AudioTransceiver
    {
    }
}
