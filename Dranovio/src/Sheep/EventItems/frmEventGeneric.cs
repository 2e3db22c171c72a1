/*
 * Lists sheep events with the shared listing form, typed to Event and EventFactory.
 */
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data;


namespace Dranovio.Sheep.EventItems
{
	public class frmEventGeneric : Common.Forms.Listing<Data.Sheep.Event, Data.Sheep.EventFactory>
	{

		public frmEventGeneric()
		{
		}


	}//class
}//namespace
