namespace System.Windows.Forms
{
    /// <summary>
    /// 入力履歴を持つコンボボックス
    /// </summary>
    public class ExComboBox : ComboBox
    {
        /// <summary>
        /// 履歴の保存件数
        /// </summary>
        public int HCount { get; set; } = 10;

        /// <summary>
        /// フォルダ入力用のコンボボックス
        /// </summary>
        public bool CFolder { get; set; }
    }
}
