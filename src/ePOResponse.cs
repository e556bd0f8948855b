/*
 * Holds one reply's status text, result format and data; the empty constructor leaves every field
 * at its default.
 */
using System.IO.Compression;

namespace ePO.Endpoint.Deployment.Kit
{
	internal class ePOResponse
	{
        #region Variables
		public string Status;
		public ePOFormat Format;
		public string Data;
        #endregion

        #region constructors
		public ePOResponse()
		{

		}
        #endregion
	}
}
