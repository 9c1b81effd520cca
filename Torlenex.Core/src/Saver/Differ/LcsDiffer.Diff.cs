using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Core.Saver.Differ
{
    public partial class LcsDiffer<TElement>
    {
        /// <summary>
        /// Longest common subsequence of both sequences, in the order of the first.
        /// </summary>
        public IEnumerable<TElement> Lcs => Diff().Where(x => x.BlockType == BlockType.Keep).SelectMany(x => x.Block).ToList();

        /// <summary>
        /// Blocks that turn the first sequence into the second: kept, deleted (only in the first)
        /// and added (only in the second) elements, in forward order.
        /// </summary>
        public IEnumerable<DiffBlock> Diff()
        {
            if (_lcsMatrix == null) _lcsMatrix = ComputeLcsMatrix();
            var collector = new DiffCollector();
            int i = _x.Length, j = _y.Length;
            // Walks back from the end of both sequences, so the collector gets the elements in
            // reverse order.
            while (i > 0 || j > 0)
            {
                if (i > 0 && j > 0 && _x[i - 1].Equals(_y[j - 1]))
                {
                    collector.Collect(BlockType.Keep, _x[i - 1]);
                    i--;
                    j--;
                }
                else if (j > 0 && (i == 0 || _lcsMatrix[i, j - 1] >= _lcsMatrix[i - 1, j]))
                {
                    collector.Collect(BlockType.Add, _y[j - 1]);
                    j--;
                }
                else
                {
                    collector.Collect(BlockType.Del, _x[i - 1]);
                    i--;
                }
            }

            if (!collector.Blocks.Any()) return Enumerable.Empty<DiffBlock>();
            collector.Finish();
            return collector.Blocks;
        }

        /// <summary>
        /// Entry [i, j] holds the LCS length of the first i elements of x and the first j of y.
        /// </summary>
        private int[,] ComputeLcsMatrix()
        {
            var matrix = new int[_x.Length + 1, _y.Length + 1];
            for (int i = 1; i <= _x.Length; i++)
            {
                for (int j = 1; j <= _y.Length; j++)
                {
                    matrix[i, j] = _x[i - 1].Equals(_y[j - 1])
                        ? matrix[i - 1, j - 1] + 1
                        : System.Math.Max(matrix[i - 1, j], matrix[i, j - 1]);
                }
            }
            return matrix;
        }
    }
}
