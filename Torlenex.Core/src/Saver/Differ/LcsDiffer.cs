/*
 * Holds two input sequences as arrays for comparison, builds the integer matrix from them on first
 * use, caches it, and prints it as a grid of right-aligned numbers. The nested DiffCollector
 * groups elements into runs of the same BlockType as DiffBlocks. Each block is reversed once when
 * it is finished, and Finish also reverses the block list, so elements fed in back-to-front order
 * come out front-to-back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Torlenex.Core.Saver.Differ
{
    public partial class LcsDiffer<TElement>
        where TElement : IEquatable<TElement>
    {
        private readonly TElement[] _x;
        private readonly TElement[] _y;
        private int[,] _lcsMatrix;

        /// <summary>
        /// Both inputs are copied to arrays here, so later changes to the source collections are
        /// not seen by the differ.
        /// </summary>
        public LcsDiffer(IEnumerable<TElement> x, IEnumerable<TElement> y)
        {
            _x = x.ToArray();
            _y = y.ToArray();
        }

        public override string ToString()
        {
            // The matrix is computed only on first use and reused on later calls.
            if (_lcsMatrix == null) _lcsMatrix = ComputeLcsMatrix();
            var sb = new StringBuilder();
            // Column width is the digit count of the largest entry. For example, a maximum of 12
            // gives width 2 and the format "{0, 2}".
            var fieldWidth = _lcsMatrix.Cast<int>().Max().ToString().Length;
            var format = $"{{0, {fieldWidth}}}";
            for (int i = 0; i < _lcsMatrix.GetLength(0); i++)
            {
                for (int j = 0; j < _lcsMatrix.GetLength(1); j++)
                {
                    sb.AppendFormat(format, _lcsMatrix[i, j]);
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }

        public class DiffBlock
        {
            private readonly List<TElement> _block = new List<TElement>();

            public DiffBlock(BlockType type)
            {
                BlockType = type;
            }

            public IEnumerable<TElement> Block => _block.AsEnumerable();

            public BlockType BlockType { get; }

            public void Add(TElement el)
            {
                _block.Add(el);
            }

            public void Finish()
            {
                _block.Reverse();
            }
        }

        public class DiffCollector
        {
            private readonly List<DiffBlock> _blocks = new List<DiffBlock>();

            public IEnumerable<DiffBlock> Blocks => _blocks.AsEnumerable<DiffBlock>();

            public void Finish()
            {
                // Needs at least one collected element, because Last() throws on an empty list.
                _blocks.Last().Finish();
                _blocks.Reverse();
            }

            /// <summary>
            /// An element of the same type as the current block extends that block. A type change
            /// first finishes (reverses) the previous block, then starts a new block holding el.
            /// </summary>
            public void Collect(BlockType type, TElement el)
            {
                if (_blocks.Any())
                {
                    if (_blocks.Last().BlockType == type)
                    {
                        _blocks.Last().Add(el);
                        return;
                    }
                    _blocks.Last().Finish();
                }

                _blocks.Add(new DiffBlock(type));
                _blocks.Last().Add(el);
            }
        }
    }
}
