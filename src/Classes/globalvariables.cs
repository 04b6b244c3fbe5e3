namespace NetsuiteCarrierIntegrator.Classes
{
    /// <summary>
    /// Values kept for the life of the process.
    /// </summary>
    public static class globalvariables
    {
        public static bool isFedexMastertrackingcolexist = false;
    }
}
