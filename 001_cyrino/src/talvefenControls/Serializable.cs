using System;

namespace cyrino.talvefenControls
{
	// //////////////////////////////////////////////////////////////////////////
	// Interface for Objects in Listview, TreeView implementing a
	// generic representation of the Object
	// //////////////////////////////////////////////////////////////////////////
	public class Serializable
	{
		// //////////////////////////////////////////////////////////////////////////
		public virtual string Serialize()
		{
			// The default has no representation; derived classes such as cItem override this and
			// Deserialize as a pair.
			return null;
		}
		public virtual void Deserialize( string s_Serial )
		{
		}
	}
}
