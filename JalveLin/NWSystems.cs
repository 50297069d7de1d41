namespace JalveLin
{
	#region NWSystems
    /// <summary>
    /// Nome delle tipologie di dispositivi disponibili
    /// </summary>
    public enum NWSystems : int
    {
        /// <summary>
        /// Tipologia di dispositivo NorraRio
        /// </summary>
        NorraRio = 0,
        /// <summary>
        /// Tipologia di dispositivo Zip
        /// </summary>
        Zip = 1,
        /// <summary>
        /// Tipologia di dispositivo Zip Loader
        /// </summary>
        ZipLoader = 2,
        /// <summary>
        /// Tipologia di dispositivo Zip Loader Plus
        /// </summary>
        ZipLoaderPlus = 3,
		/// <summary>
		/// Tipologia di dispositivo NorraRio Loader
		/// </summary>
		NorraRioLoader = 4,
		/// <summary>
		/// Tipologia di dispositivo NorraRio Caterlink
		/// </summary>
		NorraRioCaterlink = 5,
    }
	#endregion
}
