using SAPbouiCOM;

namespace AlbeTix
{
	/// <summary>
	/// A context class that encapsulates a caller form as a result-sucking client, and a control in this form to know whose value needs to be set.
	/// </summary>
	public class BxCFLContextBase
	{
        /// <summary>
        /// The UI client form that will be expected to deliver a value.
        /// </summary>
        public BxIChooseFromListClient Client;
        
        /// <summary>
        /// The matrix within the client form, can be null.
        /// </summary>
        public string MatrixID;

        /// <summary>
        /// The column within the matrix or the whole item in the UI, if the matrix is null.
        /// </summary>
        public string ItemUID;

        /// <summary>
        /// The row within the matrix.
        /// </summary>
        public int MatrixRow;

        /// <summary>
        /// The x coordinate of the left border of the field in the client form.
        /// </summary>
        public int PositionX;

        /// <summary>
        /// The y coordinate of the top border of the field in the client form.
        /// </summary>
        public int PositionY;

        /// <summary>
        /// Initializes an empty instance of this class.
        /// </summary>
        public BxCFLContextBase()
		{
        }

        /// <summary>
        /// Initializes an instance of this class representing a field in a cell of a matrix.
        /// </summary>
        /// <param name="client"></param>
        /// <param name="matrixID"></param>
        /// <param name="colID"></param>
        /// <param name="row"></param>
        public BxCFLContextBase(BxIChooseFromListClient client, string matrixID, string colID, int row)
        {
            // The matrix constructor leaves PositionX and PositionY at 0.
            Client = client;
            MatrixID = matrixID;
            ItemUID = colID;
            MatrixRow = row;
        }

        /// <summary>
        /// Initializes an instance of this class representing a field as an item.
        /// </summary>
        /// <param name="client"></param>
        /// <param name="itemID"></param>
        /// <param name="itemID"></param>
        public BxCFLContextBase(BxIChooseFromListClient client, string itemID, int posX, int posY)
        {
            // A plain item has no matrix, so MatrixID is null and MatrixRow stays 0.
            Client = client;
            MatrixID = null;
            ItemUID = itemID;
            PositionX = posX;
            PositionY = posY;
        }

        /// <summary>
        /// Initializes an instance of this class representing a field as an item.
        /// </summary>
        /// <param name="client"></param>
        /// <param name="itemID"></param>
        /// <param name="itemID"></param>
        public BxCFLContextBase(BxIChooseFromListClient client, string itemID)
            : this(client, itemID, -1, -1)
        {
        }
	}
}
