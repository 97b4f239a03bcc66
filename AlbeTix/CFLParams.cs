namespace AlbeTix
{
	/// <summary>
	/// A data class for containing the input parameters that will be the CFL form's candidates to be returned in the end of the machine.
	/// </summary>
	public class CFLParams
	{
        /// <summary>
        /// The field to be returned in the end of the machine.
        /// </summary>
        public BxUserTableField ReturnField;

        /// <summary>
        /// The where clause to be used when getting CFL values.
        /// </summary>
        public string Where;

        /// <summary>
        /// The order by clause to be used when getting CFL values.
        /// </summary>
        public string OrderBy;

        /// <summary>
        /// An abritrary string to be searched inside the results.
        /// </summary>
        public string FilterText;

        /// <summary>
        /// Initializes an empty instance of this class.
        /// </summary>
        public CFLParams()
		{
        }
               

        /// <summary>
        /// A constructor that creates a param instance having the specified filter text.
        /// </summary>
        /// <param name="filterText"></param>
        public CFLParams(string filterText)
        {
            // Where and OrderBy stay null here, so the query gets no WHERE or ORDER BY clause.
            FilterText = filterText;
        }

        /// <summary>
        /// A constructor that creates a param instance having the specified Where and OrderBy properties.
        /// </summary>
        /// <param name="where"></param>
        /// <param name="orderby"></param>
        public CFLParams(string where, string orderby)
        {
            // ReturnField is not set by any constructor and has to be assigned before the form
            // reads it.
            Where = where;
            OrderBy = orderby;
        }

        /// <summary>
        /// A constructor that creates a param instance having the specified filter text, Where and OrderBy properties.
        /// </summary>
        /// <param name="filterText"></param>
        /// <param name="where"></param>
        /// <param name="orderby"></param>
        public CFLParams(string filterText, string where, string orderby)
        {
            Where = where;
            OrderBy = orderby;
            FilterText = filterText;
        }
	}
}
