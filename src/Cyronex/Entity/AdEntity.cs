/*
 * One ad slot: an int id, a name, an int type and adscript text held as a plain string, with zero
 * and empty defaults; extends ContentEntity.
 */
namespace Cyronex.Entity
{

	public class AdEntity : ContentEntity
	{
		private int _adid = 0;

		private string _name = "";

		private string _adscript = "";

		private int _type = 0;

        public int adid
        {
            get { return _adid; }
            set { _adid = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string adscript
        {
            get { return _adscript; }
            set { _adscript = value; }
        }
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
