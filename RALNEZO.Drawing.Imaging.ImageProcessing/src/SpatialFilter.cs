/*
 * Describes a square convolution kernel: a divisor, a bias and a Dimension-by-Dimension integer
 * matrix, which SpatialProcessFilter flattens for the native spatial filter. SetType loads one of
 * the named preset kernels, each 3x3 with divisor 1, by way of Construct3x3. Coefficients can also
 * be set one at a time through a row-and-column indexer or a flat row-major indexer, once
 * Dimension has sized the matrix.
 */
namespace RALNEZO.Drawing.Imaging.ImageProcessing
{
	public class SpatialFilter
	{
		#region Nested types

		public enum TypeConstants
		{
			None						= -1,

			EmbossN						= 0x00000000,

			EmbossNE					= 0x00000001,

			EmbossE						= 0x00000002,

			EmbossSE					= 0x00000003,

			EmbossS						= 0x00000004,

			EmbossSW					= 0x00000005,

			EmbossW						= 0x00000006,

			EmbossNW					= 0x00000007,

			GradientN					= 0x00000008,

			GradientNE					= 0x00000009,

			GradientE					= 0x0000000A,

			GradientSE					= 0x0000000B,

			GradientS					= 0x0000000C,

			GradientSW					= 0x0000000D,

			GradientW					= 0x0000000E,

			GradientNW					= 0x0000000F,

			Laplace1					= 0x00000010,

			Laplace2					= 0x00000011,

			Laplace3					= 0x00000012,

			LaplaceDiag					= 0x00000013,

			LaplaceHorz					= 0x00000014,

			LaplaceVert					= 0x00000015,

			SobelHorz					= 0x00000016,

			SobelVert					= 0x00000017,

			PrewittHorz					= 0x00000018,

			PrewittVert					= 0x00000019,

			ShiftDiffDiag				= 0x0000001A,

			ShiftDiffHorz				= 0x0000001B,

			ShiftDiffVert				= 0x0000001C,

			LineSegHorz					= 0x0000001D,

			LineSegVert					= 0x0000001E,

			LineSegL2R					= 0x0000001F,

			LineSegR2L					= 0x00000020,
		}
		#endregion

		#region Fields

		private int		m_divisor					= 0;
		private int		m_bias						= 0;
		private int		m_dimension					= 0;
		/// <summary>
		/// Holds Dimension rows and Dimension columns; it is null until Dimension is set to a
		/// positive value.
		/// </summary>
		private int[,]	m_matrix					= null;
		#endregion

		#region Constructors

		/// <summary>
		/// Leaves Dimension at 0 and the matrix null, so both indexers throw until Dimension or
		/// SetType sizes it.
		/// </summary>
		public SpatialFilter() { }

		public SpatialFilter(TypeConstants type)
		{
			SetType(type);
		}
		#endregion

		#region Methods

		// Private //

		private void Construct3x3(int divisor, int bias, int[,] matrix)
		{
			// Dimension must be set before the copy, because its setter replaces m_matrix with a
			// new zeroed 3x3 array. The source matrix must be at least 3x3, or the copy throws
			// IndexOutOfRangeException.
			Divisor = divisor;
			Bias = bias;
			Dimension = 3;
			for(int loop0 = 0; loop0 < m_dimension; loop0++)
			{
				for(int loop1 = 0; loop1 < m_dimension; loop1++)
				{
					m_matrix[loop0, loop1] = matrix[loop0, loop1];
				}
			}
		}
		
		// Public //
		
		public void SetType(TypeConstants type)
		{
			// Every case builds a 3x3 kernel with divisor 1; only the emboss cases use bias 128,
			// and all others use 0. A value that matches no case, such as a cast integer beyond
			// LineSegR2L, skips every branch and keeps the current settings.
			switch(type)
			{
				case TypeConstants.None:
				{
					int[,] matrix = {{0, 0, 0}, {0, 0, 0}, {0, 0, 0}};
					Construct3x3(1, 0, matrix);
					break;
				}				

				case TypeConstants.EmbossN:
				{
					// Each emboss kernel holds one +1 on the named side and one -1 opposite it,
					// around a zero center, so the coefficients sum to 0.
					int[,] matrix = {{0, 1, 0}, {0, 0, 0}, {0, -1, 0}};
					Construct3x3(1, 128, matrix);
					break;
				}
					
				case TypeConstants.EmbossNE:
				{
					int[,] matrix = {{0, 0, 1}, {0, 0, 0}, {-1, 0, 0}};
					Construct3x3(1, 128, matrix);
					break;
				}

				case TypeConstants.EmbossE:
				{
					int[,] matrix = {{0, 0, 0}, {-1, 0, 1}, {0, 0, 0}};
					Construct3x3(1, 128, matrix);
					break;
				}

				case TypeConstants.EmbossSE:
				{
					int[,] matrix = {{-1, 0, 0}, {0, 0, 0}, {0, 0, 1}};
					Construct3x3(1, 128, matrix);
					break;
				}
					
				case TypeConstants.EmbossS:
				{
					int[,] matrix = {{0, -1, 0}, {0, 0, 0}, {0, 1, 0}};
					Construct3x3(1, 128, matrix);
					break;
				}
					
				case TypeConstants.EmbossSW:
				{
					int[,] matrix = {{0, 0, -1}, {0, 0, 0}, {1, 0, 0}};
					Construct3x3(1, 128, matrix);
					break;
				}
					
				case TypeConstants.EmbossW:
				{
					int[,] matrix = {{0, 0, 0}, {1, 0, -1}, {0, 0, 0}};
					Construct3x3(1, 128, matrix);
					break;
				}
					
				case TypeConstants.EmbossNW:
				{
					int[,] matrix = {{1, 0, 0}, {0, 0, 0}, {0, 0, -1}};
					Construct3x3(1, 128, matrix);
					break;
				}

				case TypeConstants.GradientN:
				{
					// Gradient kernels have -2 at the center and sum to 0; cells toward the named
					// direction are +1 and cells away from it are -1.
					int[,] matrix = {{1, 1, 1}, {1, -2, 1}, {-1, -1, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.GradientNE:
				{
					int[,] matrix = {{1, 1, 1}, {-1, -2, 1}, {-1, -1, 1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.GradientE:
				{
					int[,] matrix = {{-1, 1, 1}, {-1, -2, 1}, {-1, 1, 1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.GradientSE:
				{
					int[,] matrix = {{-1, -1, 1}, {-1, -2, 1}, {1, 1, 1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.GradientS:
				{
					int[,] matrix = {{-1, -1, -1}, {1, -2, 1}, {1, 1, 1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.GradientSW:
				{
					int[,] matrix = {{1, -1, -1}, {1, -2, -1}, {1, 1, 1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.GradientW:
				{
					int[,] matrix = {{1, 1, -1}, {1, -2, -1}, {1, 1, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.GradientNW:
				{
					int[,] matrix = {{1, 1, 1}, {1, -2, -1}, {1, -1, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}

				case TypeConstants.Laplace1:
				{
					// Laplace kernels set a positive center against negative neighbours so the
					// total is 0; for example, Laplace1 has 4 at the center and -1 at the four
					// edge neighbours.
					int[,] matrix = {{0, -1, 0}, {-1, 4, -1}, {0, -1, 0}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.Laplace2:
				{
					int[,] matrix = {{-1, -1, -1}, {-1, 8, -1}, {-1, -1, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}

				case TypeConstants.Laplace3:
				{
					int[,] matrix = {{1, -2, 1}, {-2, 4, -2}, {1, -2, 1}};
					Construct3x3(1, 0, matrix);
					break;
				}

				case TypeConstants.LaplaceDiag:
				{
					int[,] matrix = {{-1, 0, -1}, {0, 4, 0}, {-1, 0, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.LaplaceHorz:
				{
					int[,] matrix = {{0, -1, 0}, {0, 2, 0}, {0, -1, 0}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.LaplaceVert:
				{
					int[,] matrix = {{0, 0, 0}, {-1, 2, -1}, {0, 0, 0}};
					Construct3x3(1, 0, matrix);
					break;
				}

				case TypeConstants.SobelHorz:
				{
					// SobelHorz gives the middle column double weight, with the top row positive
					// and the bottom row negative; PrewittHorz uses equal weights with the signs
					// the other way round.
					int[,] matrix = {{1, 2, 1}, {0, 0, 0}, {-1, -2, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.SobelVert:
				{
					int[,] matrix = {{1, 0, -1}, {2, 0, -2}, {1, 0, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}

				case TypeConstants.PrewittHorz:
				{
					int[,] matrix = {{-1, -1, -1}, {0, 0, 0}, {1, 1, 1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.PrewittVert:
				{
					int[,] matrix = {{1, 0, -1}, {1, 0, -1}, {1, 0, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}

				case TypeConstants.ShiftDiffDiag:
				{
					// Each shift-difference kernel is +1 at the center minus one neighbour:
					// upper-left, upper or left.
					int[,] matrix = {{-1, 0, 0}, {0, 1, 0}, {0, 0, 0}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.ShiftDiffHorz:
				{
					int[,] matrix = {{0, -1, 0}, {0, 1, 0}, {0, 0, 0}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.ShiftDiffVert:
				{
					int[,] matrix = {{0, 0, 0}, {-1, 1, 0}, {0, 0, 0}};
					Construct3x3(1, 0, matrix);
					break;
				}

				case TypeConstants.LineSegHorz:
				{
					// Line-segment kernels put 2 on the three cells of one line through the center
					// and -1 on the other six, so they sum to 0.
					int[,] matrix = {{-1, -1, -1}, {2, 2, 2}, {-1, -1, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.LineSegVert:
				{
					int[,] matrix = {{-1, 2, -1}, {-1, 2, -1}, {-1, 2, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.LineSegL2R:
				{
					int[,] matrix = {{-1, -1, 2}, {-1, 2, -1}, {2, -1, -1}};
					Construct3x3(1, 0, matrix);
					break;
				}
					
				case TypeConstants.LineSegR2L:
				{
					int[,] matrix = {{2, -1, -1}, {-1, 2, -1}, {-1, -1, 2}};
					Construct3x3(1, 0, matrix);
					break;
				}
			}
		}
		#endregion

		#region Properties

		public int Divisor
		{
			get { return m_divisor; }
			set { m_divisor = value; }
		}

		public int Bias
		{
			get { return m_bias; }
			set { m_bias = value; }
		}

		public int Dimension
		{
			get { return m_dimension; }
			set 
			{
				// Every set allocates a new zeroed matrix, even for the same value, so set
				// Dimension before filling coefficients; 0 or a negative value clears the matrix
				// to null.
				m_dimension = value;
				if(m_dimension > 0)
				{
					m_matrix = new int[m_dimension, m_dimension];
				}
				else
				{
					m_matrix = null;
				}
			}
		}

		public int this[int row, int col]
		{
			get { return m_matrix[row, col]; }
			set { m_matrix[row, col] = value; }
		}

		public int this[int index]
		{
			// Row-major flat index: with Dimension 3, index 5 is row 5/3 = 1 and column 5%3 = 2.
			// With Dimension 0, the division throws DivideByZeroException.
			get { return m_matrix[(index / m_dimension), (index % m_dimension)]; }
			set { m_matrix[(index / m_dimension), (index % m_dimension)] = value; }
		}
		#endregion
	}
}
