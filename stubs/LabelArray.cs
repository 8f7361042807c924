// Stand-in for LabelArray of Visual Basic's VB6 compatibility library, which Mono does not ship
// and no package serves. It holds only the members SSNLookup's Form1 calls: it keeps each label
// under its index.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
	public class LabelArray : Component, ISupportInitialize
	{
		private readonly Dictionary<short, Label> m_Labels = new Dictionary<short, Label>();

		public LabelArray(IContainer container)
		{
			container.Add(this);
		}

		public void SetIndex(Label label, short index)
		{
			m_Labels[index] = label;
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
