/*
 * One lookup value: an int id, a string value, an int type and a selection flag, defaulting to
 * zero, empty and false; extends ContentEntity.
 */
namespace Cyronex.Entity
{
	public class DictionaryEntity : ContentEntity
	{
		private int _id = 0;

		private string _value = "";

		private int _type = 0;

		private bool _isselected = false;

		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		public string value
		{
			get { return _value; }
			set { _value = value; }
		}
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		public bool isselected
		{
			get { return _isselected; }
			set { _isselected = value; }
		}
	}
}
