using System.Collections.ObjectModel;

using JalvaTia.Lambda.Controls;

// The forms' designer code adds a row's cells with AddRange, often without importing
// JalvaTia.Lambda.Controls, so the extensions are declared in the namespace that encloses every part.
namespace JalvaTia
{
    /// <summary>
    /// 行のセル・固定セルの一括追加
    /// </summary>
    public static class CellCollectionExtensions
    {
        /// <summary> セルを順に追加する </summary>
        public static void AddRange(this Collection<Cell> cells_, Cell[] items_)
        {
            foreach (Cell cell in items_)
            {
                cells_.Add(cell);
            }
        }

        /// <summary> 固定セル（見出しなど）を順に追加する </summary>
        public static void AddRange(this Collection<FixedCell> cells_, FixedCell[] items_)
        {
            foreach (FixedCell cell in items_)
            {
                cells_.Add(cell);
            }
        }
    }
}
