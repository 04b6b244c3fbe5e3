namespace NetsuiteCarrierIntegrator
{
    /// <summary>
    /// The ZebralabelsGeneration step: runs the ZPL label batches of the main form (pallet, carton,
    /// ship and UCC reprint labels) in one logged-in NetSuite session.
    /// </summary>
    public class ZebraLabelsPrinting
    {
        public void generateZebralabels()
        {
            frmNetsuiteintegrator labels = new frmNetsuiteintegrator();
            labels.login(true);
            labels.GetLabels();
            labels.GenerateUCCLabels();
            labels.GenerateShipLabelType();
            labels.ReprintUccLabels();
            labels.logout();
        }
    }
}
