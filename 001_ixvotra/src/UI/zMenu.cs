/*
 * Holds a name paired with an integer index. Both are set by the constructor and can be reassigned
 * through the properties without any checks.
 */
namespace ixvotra.UI
{
	internal class zMenu
	{
		private string listName;

		private int listIndex;

		public string ListName
		{
			get
			{
				return this.listName;
			}
			set
			{
				this.listName = value;
			}
		}

		public int ListIndex
		{
			get
			{
				return this.listIndex;
			}
			set
			{
				this.listIndex = value;
			}
		}

		public zMenu(string listName, int listIndex)
		{
			this.listName = listName;
			this.listIndex = listIndex;
		}
	}
}
