/*
 * Gives the data file's path as a read-only alias of FileName.
 */
namespace JalvaTia.Lambda
{
    public partial class FendevioData
    {
        /// <summary> データファイルのパス（FileName と同じ） </summary>
        public string FilePath
        {
            get { return FileName; }
        }
    }
}
