/*
 * Carries one ship-manifest row as a plain set of text properties with no behaviour. Consignee,
 * ship-from, package, charge and Cod details sit side by side, so a whole shipment travels as one
 * object.
 */
namespace SODownload.Classes
{
    /// <summary>
    /// One ship-manifest row as the carrier jobs read and write it.
    /// </summary>
    public class clsShipManf
    {
        /// <summary>
        /// Every property is an auto string that stays null until set; nothing here checks format
        /// or presence.
        /// </summary>
        public string internalID { get; set; }
        public string OrdNo { get; set; }
        public string customerID { get; set; }
        public string ContLP { get; set; }
        public string FullfilmentNo { get; set; }
        public string Site { get; set; }
        public string Carrier { get; set; }
        public string CarrierNo { get; set; }
        public string CarSvcLvl { get; set; }
        public string TrackingNo { get; set; }
        public string MastTrackingNo { get; set; }
        /// <summary>
        /// Charges, weights and sizes are text, so empty or non-numeric values pass through
        /// unchanged and any conversion falls to the reader.
        /// </summary>
        public string Charges { get; set; }
        public string Weight { get; set; }
        public string ActualWeight { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string Value { get; set; }
        public string NoOfPkg { get; set; }
        public string PkgNo { get; set; }
        public string Ref1 { get; set; }
        public string Ref2 { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public string Company { get; set; }
        public string Consignee { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The ShipFrom group repeats the address fields above for the origin side.
        /// </summary>
        public string ShipFromCompany { get; set; }
        public string ShipFromAddr1 { get; set; }
        public string ShipFromAddr2 { get; set; }
        public string ShipFromCity { get; set; }
        public string ShipFromState { get; set; }
        public string ShipFromZip { get; set; }
        public string ShipFromCountry { get; set; }
        public string ShipFromPhone { get; set; }
        public string CodAmt { get; set; }
        public string CodPrt { get; set; }
        public string CodCharge { get; set; }
        public string MethodPMT { get; set; }
        /// <summary>
        /// Kept as text rather than DateTime, so no date format is imposed.
        /// </summary>
        public string ExpectedShipdate { get; set; }
        public string PrinterName { get; set; }
        /// <summary>
        /// These flags are strings, not bool, so any value is accepted here.
        /// </summary>
        public string saturdaydelivery { get; set; }
        public string signaturerequired { get; set; }
        public string wmsseWaveno { get; set; }
    }
}
