/*
 * Holds one captured two-channel response signal as a nested type of the main form, pairing the
 * channel sample arrays with their name, sample rate and sample count. All values are set once by
 * the constructor and can't be reassigned outside it because the setters are private.
 */
using LORREVEX.Framework.Forms;

namespace LORREVEX.Forms
{
    public partial class AudioAnalyzerMainForm : LicensedMainForm
    {
        #region public/protected function
        #region 測試相關.
        /// <summary>
        /// 這個類別用來管理響應回來的訊號
        /// </summary>
        public class StreamingData
        {
            /// <summary>
            /// CH1 數據
            /// </summary>
            public double[] DataCh1 { get; private set; }
    
            /// <summary>
            /// CH2 數據
            /// </summary>
            public double[] DataCh2 { get; private set; }
    
            /// <summary>
            /// 獲取函數名稱
            /// </summary>
            public string Name { get; private set; }
    
            /// <summary>
            /// 獲取採樣率
            /// </summary>
            public double SampleRate { get; private set; }
    
            /// <summary>
            /// 獲取采樣數
            /// </summary>
            public int SampleCount { get; private set; }
    
            /// <summary>
            /// 初始化 StreamingData 類別
            /// </summary>
            public StreamingData(string name, double sampleRate, int sampleCount, double[] dataCh1, double[] dataCh2)
            {
                Name = name;
                SampleRate = sampleRate;
                // SampleCount is stored as given and is not derived from the lengths of the two
                // arrays.
                SampleCount = sampleCount;
                // The arrays are kept by reference rather than copied, so later writes by the
                // caller show through DataCh1 and DataCh2.
                DataCh1 = dataCh1;
                DataCh2 = dataCh2;
            }
        }
        #endregion 測試相關.
        #endregion public/protected function
    }
}
