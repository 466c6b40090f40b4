/*
 * Writes values to the console for diagnostics through chained calls. O creates an instance, and
 * every P overload and Lf return that same instance, so calls can be strung together, as in
 * O().P("n=").P(3).Lf().
 */
namespace evnerel.fusion
{

	public class Debug
	{
		public static Debug O()
		{
			return new Debug();
		}

		public Debug P(string val)
		{
			System.Console.Write("{0}", val);
			return this;
		}

		public Debug P(int val)
		{
			System.Console.Write("{0}", val);
			return this;
		}

		public Debug P(long val)
		{
			System.Console.Write("{0}", val);
			return this;
		}

		public Debug P(double val)
		{
			System.Console.Write("{0}", val);
			return this;
		}

		public Debug P(bool val)
		{
			// Writes lower-case true or false rather than the framework's "True" and "False".
			System.Console.Write((val) ? "true" : "false");
			return this;
		}

		public Debug Lf()
		{
			System.Console.WriteLine("");
			return this;
		}

		/// <summary>
		/// Arrays print as "[ 1,2,3 ]", an empty array as "[]" and null as "&lt;null&gt;". The int
		/// and long overloads below use the same format.
		/// </summary>
		public Debug P(double[] val)
		{
			if (val == null)
				System.Console.Write("<null>");
			else if (val.Length > 0)
			{
				System.Console.Write("[ {0}", val[0]);
				for (var i = 1; i < val.Length; ++i)
					System.Console.Write(",{0}", val[i]);
				System.Console.Write(" ]");
			}
			else
			{
				System.Console.Write("[]");
			}
			return this;
		}

		public Debug P(int[] val)
		{
			if (val == null)
				System.Console.Write("<null>");
			else if (val.Length > 0)
			{
				System.Console.Write("[ {0}", val[0]);
				for (var i = 1; i < val.Length; ++i)
					System.Console.Write(",{0}", val[i]);
				System.Console.Write(" ]");
			}
			else
			{
				System.Console.Write("[]");
			}
			return this;
		}

		public Debug P(long[] val)
		{
			if (val == null)
				System.Console.Write("<null>");
			else if (val.Length > 0)
			{
				System.Console.Write("[ {0}", val[0]);
				for (var i = 1; i < val.Length; ++i)
					System.Console.Write(",{0}", val[i]);
				System.Console.Write(" ]");
			}
			else
			{
				System.Console.Write("[]");
			}
			return this;
		}
	}

}
