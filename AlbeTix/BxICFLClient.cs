namespace AlbeTix
{
    /// <summary>
    /// Client form that must be disabled when its server form goes away.
    /// </summary>
    public interface BxICFLClient
    {
        /// <summary>
        /// See the descriptions in the documentation
        /// </summary>
        /// <param name="serverForm"></param>
        void DisableForServerForm(BxForm serverForm);

        BxApplication App { get; }
    }    
}
