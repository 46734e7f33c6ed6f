/*
 * Shows one UGL buffer in read-only tabs: header fields, a grid of positions, address data,
 * invoice data, the raw text and an error text. SetData is the entry point. It writes the raw
 * buffer and the error text first, detects the version, and parses the buffer into the UGLRecord
 * property. It then fills each tab from the matching section, or clears the tab when that section
 * or the whole record is missing. Two grid handlers wired in the constructor colour rows and turn
 * short position codes into readable labels for the unbound columns. Double-clicking the raw text
 * opens it in a separate window.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ObroRio.Domain.UGL;
using ObroRio.Interface;
using ObroRio.MCModel;
using ObroRio.UI.Forms;
using System.Windows.Forms;
using System;
using System.Drawing;

namespace ObroRio.UI.Controls
{
    public partial class ctrlUGLDataView : DevExpress.XtraEditors.XtraUserControl
    {
        #region Constructors

        public ctrlUGLDataView()
        {
            // The grid view only exists after InitializeComponent, so the handlers below must be
            // attached after this call.
            InitializeComponent();

            // Custom Events
            gridView1.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // The three unbound string columns defined on the grid get their values only through
            // CustomUnboundColumnData, so without this wiring they would stay empty.
            gridView1.RowStyle += gridView1_RowStyle;
        }

        #endregion Constructors


        /// <summary>
        /// Each call replaces UGLRecord and every displayed value, so repeated calls leave no data
        /// from an earlier buffer behind.
        /// </summary>
        public void SetData(String uglBuffer, String errors)
        {

            // The raw buffer and errors are shown before parsing, so they stay visible even when
            // parsing fails and all other tabs are cleared.
            meBuffer.Text = uglBuffer;

            memoEditErrors.Text = errors;


            // The version is read outside the try block, so any exception from this helper is not
            // caught here and reaches the caller.
            ObroRio.MCModel.UGLVersionEnum UGLVersion = ObroRio.Interface.Helpers.GetUGLVersionFromBuffer(uglBuffer);

            try
            {
                // Any parse exception is swallowed and turned into a null record, which routes to
                // the branch that clears every field.
                UGLRecord = UGLRecord.GetUGLRecordFromBuffer(uglBuffer, UGLVersion);
            }
            catch (Exception)
            {
                UGLRecord = null;

            }

            if (!Guard.CheckIsNull<UGLRecord>(UGLRecord))
            {
                #region Head Data

                if (!Guard.CheckIsNull(UGLRecord.HeadData))
                {
                    teCustomerNo.Text = UGLRecord.HeadData.VendorCustomerNumber;

                    teVendorNo.Text = UGLRecord.HeadData.VendorNumber;

                    teInquiryType.Text = Helpers.GetUGLInquiryType2String(UGLRecord.HeadData.InquiryType);

                    teRequestNo.Text = UGLRecord.HeadData.RequestNumber;

                    teCustomText.Text = UGLRecord.HeadData.CustomText;

                    teInstanceNo.Text = UGLRecord.HeadData.InstanceNumber;

                    // Dates go to EditValue rather than Text so the editor's "d" DateTime display
                    // format applies.
                    tePreferredDeliveryDate.EditValue = UGLRecord.HeadData.PreferredDeliveryDate;

                    teResponsiblePerson.Text = UGLRecord.HeadData.ResponsiblePerson;

                    teVersion.Text = UGLRecord.HeadData.UGLVersion;

                    teCurrencyFlag.Text = UGLRecord.HeadData.CurrencyFlag;

                    teInstanceDate.EditValue = UGLRecord.HeadData.InstanceDate;

                    meAdditionalInfo.Text = UGLRecord.HeadData.AdditionalText;

                }
                else
                {
                    teCustomerNo.Text = String.Empty;

                    teVendorNo.Text = String.Empty;

                    teInquiryType.Text = String.Empty;

                    teRequestNo.Text = String.Empty;

                    teCustomText.Text = String.Empty;

                    teInstanceNo.Text = String.Empty;

                    tePreferredDeliveryDate.EditValue = null;

                    teResponsiblePerson.Text = String.Empty;

                    teVersion.Text = String.Empty;

                    teCurrencyFlag.Text = String.Empty;

                    teInstanceDate.EditValue = null;

                    meAdditionalInfo.Text = string.Empty;

                }

                #endregion Head Data

                #region Position Data

                gridControl1.BeginUpdate();

                // Bound as is, without a check; the grid is not editable, so the positions are
                // only displayed.
                gridControl1.DataSource = UGLRecord.PositionData;

                gridControl1.EndUpdate();

                #endregion Position Data

                #region Address Data

                if (!Guard.CheckIsNull(UGLRecord.AddressData))
                {
                    teADRName1.Text = UGLRecord.AddressData.Name1;

                    teADRName2.Text = UGLRecord.AddressData.Name2;

                    teADRName3.Text = UGLRecord.AddressData.Name3;

                    teADRCountry.Text = UGLRecord.AddressData.Country;

                    teADRCity.Text = UGLRecord.AddressData.City;

                    teADRPostalCode.Text = UGLRecord.AddressData.PostalCode;

                    teADRStreet.Text = UGLRecord.AddressData.Street;
                }
                else
                {
                    teADRName1.Text = String.Empty;

                    teADRName2.Text = String.Empty;

                    teADRName3.Text = String.Empty;

                    teADRCountry.Text = String.Empty;

                    teADRCity.Text = String.Empty;

                    teADRPostalCode.Text = String.Empty;

                    teADRStreet.Text = String.Empty;

                }
                #endregion Address Data

                #region Invoice Data

                // Amounts are assigned through EditValue so the "c2" currency display format on
                // these editors formats them.
                if (!Guard.CheckIsNull(UGLRecord.InvoiceData))
                {
                    teRGDInvoiceNoGH.Text = UGLRecord.InvoiceData.InvoiceNoGH;

                    teRGDVoucherType.Text = Helpers.GetUGL2VoucherTypeString(UGLRecord.InvoiceData.VoucherType);

                    teRGDVoucherDate.EditValue = UGLRecord.InvoiceData.VoucherDate;

                    teRGDCurrencyFlag.Text = UGLRecord.InvoiceData.CurrencyFlag;

                    teRGDGrossInvoiceAmount.EditValue = UGLRecord.InvoiceData.GrossInvoiceAmount;

                    teRGDNetValueOfGoods.EditValue = UGLRecord.InvoiceData.NetValueOfGoods;

                    teRGDVATAmount.EditValue = UGLRecord.InvoiceData.VATAmount;

                    teRGDVATPercent.EditValue = UGLRecord.InvoiceData.VATPercent;

                    // DateTime.MinValue stands for "no date" here and is shown as an empty field
                    // instead of a formatted minimum date. The two discount dates below follow the
                    // same rule.
                    if (UGLRecord.InvoiceData.NetExpirationDate != DateTime.MinValue)
                        teRGDNetExpirationDate.EditValue = UGLRecord.InvoiceData.NetExpirationDate;
                    else
                        teRGDNetExpirationDate.EditValue = null;

                    teRGDDiscountAbleValue.EditValue = UGLRecord.InvoiceData.DiscountAbleValue;

                    teRGDDiscountValue1.EditValue = UGLRecord.InvoiceData.DiscountValue1;

                    teRGDDiscountValue2.EditValue = UGLRecord.InvoiceData.DiscountValue2;

                    teRGDDiscountPercent1.EditValue = UGLRecord.InvoiceData.DiscountPercent1;

                    teRGDDiscountPercent2.EditValue = UGLRecord.InvoiceData.DiscountPercent2;


                    if (UGLRecord.InvoiceData.DiscountDate1 != DateTime.MinValue)
                        teRGDDiscountDate1.EditValue = UGLRecord.InvoiceData.DiscountDate1;
                    else
                        teRGDDiscountDate1.EditValue = null;

                    if (UGLRecord.InvoiceData.DiscountDate2 != DateTime.MinValue)
                        teRGDDiscountDate2.EditValue = UGLRecord.InvoiceData.DiscountDate2;
                    else
                        teRGDDiscountDate2.EditValue = null;

                }
                else
                {
                    teRGDInvoiceNoGH.Text = String.Empty;

                    teRGDVoucherType.Text = String.Empty;

                    teRGDVoucherDate.EditValue = null;

                    teRGDCurrencyFlag.Text = String.Empty;

                    teRGDGrossInvoiceAmount.EditValue = null;

                    teRGDNetValueOfGoods.EditValue = null;

                    teRGDVATAmount.EditValue = null;

                    teRGDVATPercent.EditValue = null;

                    teRGDNetExpirationDate.EditValue = null;

                    teRGDDiscountAbleValue.EditValue = null;

                    teRGDDiscountValue1.EditValue = null;

                    teRGDDiscountValue2.EditValue = null;

                    teRGDDiscountPercent1.EditValue = null;

                    teRGDDiscountPercent2.EditValue = null;

                    teRGDDiscountDate1.EditValue = null;

                    teRGDDiscountDate2.EditValue = null;

                }


                #endregion Invoice Data

            }
            else
            {
                #region Initialize

                // Same clearing as the per-section else branches, applied to every tab when the
                // buffer could not be parsed into a record.
                teCustomerNo.Text = String.Empty;

                teVendorNo.Text = String.Empty;

                teInquiryType.Text = String.Empty;

                teRequestNo.Text = String.Empty;

                teCustomText.Text = String.Empty;

                teInstanceNo.Text = String.Empty;

                tePreferredDeliveryDate.EditValue = null;

                teResponsiblePerson.Text = String.Empty;

                teVersion.Text = String.Empty;

                teCurrencyFlag.Text = String.Empty;

                teInstanceDate.EditValue = null;

                meAdditionalInfo.Text = string.Empty;

                gridControl1.BeginUpdate();

                gridControl1.DataSource = null;

                gridControl1.EndUpdate();

                teADRName1.Text = String.Empty;

                teADRName2.Text = String.Empty;

                teADRName3.Text = String.Empty;

                teADRCountry.Text = String.Empty;

                teADRCity.Text = String.Empty;

                teADRPostalCode.Text = String.Empty;

                teADRStreet.Text = String.Empty;

                teRGDInvoiceNoGH.Text = String.Empty;

                teRGDVoucherType.Text = String.Empty;

                teRGDVoucherDate.EditValue = null;

                teRGDCurrencyFlag.Text = String.Empty;

                teRGDGrossInvoiceAmount.EditValue = null;

                teRGDNetValueOfGoods.EditValue = null;

                teRGDVATAmount.EditValue = null;

                teRGDVATPercent.EditValue = null;

                teRGDNetExpirationDate.EditValue = null;

                teRGDDiscountAbleValue.EditValue = null;

                teRGDDiscountValue1.EditValue = null;

                teRGDDiscountValue2.EditValue = null;

                teRGDDiscountPercent1.EditValue = null;

                teRGDDiscountPercent2.EditValue = null;

                teRGDDiscountDate1.EditValue = null;

                teRGDDiscountDate2.EditValue = null;

                #endregion Initialize


            }



        }




        #region Double Click Handlers

        /// <summary>
        /// Opens a new non-modal window with the current raw text, so each double-click shows one
        /// more window.
        /// </summary>
        private void meBuffer_DoubleClick(object sender, EventArgs e)
        {
            frmUGLReaderBuffer frm = new frmUGLReaderBuffer(meBuffer.Text);
            frm.Show();
        }

        #endregion Double Click Handlers



        #region Properties

        public UGLRecord UGLRecord { get; set; }

        #endregion Properties


        #region Private Methods

        /// <summary>
        /// Colours the whole row when a position carries any non-blank alternative flag. This
        /// matches the Alt-Pos column, which shows a label or the raw flag for such rows.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // GetRow returns the bound list item, and the cast yields null for rows that are not
            // UGLPositionData, which are then left unstyled.
            UGLPositionData position = ((GridView)sender).GetRow(e.RowHandle) as UGLPositionData;

            if (Guard.CheckIsNull<UGLPositionData>(position)) return;

            // Determine the cell value
            if (!Guard.CheckIsNullOrWhiteSpace(position.AlternativePositionFlag))
                // Highlight it
                e.Appearance.ForeColor = Color.OrangeRed;
        }

        /// <summary>
        /// Supplies display values for unbound columns, matched by column name. Because the grid is
        /// not editable, only get requests are answered, and set requests are ignored.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

            #region Initialization
            // Rows that are not UGLPositionData get no value in any unbound column.
            UGLPositionData position = e.Row as UGLPositionData;

            if (Guard.CheckIsNull<UGLPositionData>(position)) return;


            #endregion Initialization

            #region Position Type
            if (e.Column.Name == "ubPositionType")
            {
                if (e.IsGetData)
                {
                    // The code is trimmed on both sides before comparing, so " J " becomes "(J)
                    // Jumbo-Hauptposition". An unknown code such as "X" is shown unchanged, and a
                    // blank code gives an empty cell.
                    if (Guard.CheckIsNullOrWhiteSpace(position.PositionType))
                        e.Value = String.Empty;
                    else if (position.PositionType.TrimStart().TrimEnd() == "J")
                        e.Value = "(J) Jumbo-Hauptposition";
                    else if (position.PositionType.TrimStart().TrimEnd() == "U")
                        e.Value = "(U) Jumbo-Unterposition";
                    else if (position.PositionType.TrimStart().TrimEnd() == "H")
                        e.Value = "(H) Reguläre Artikel-Position";
                    else
                        e.Value = position.PositionType;
                }


            }
            #endregion Position Type

            #region Alternative Flag

            if (e.Column.Name == "ubAlternativePositionFlag")
            {
                if (e.IsGetData)
                {
                    // Only "A" after trimming gets a label. Any other non-blank flag is shown as
                    // stored, and such rows are still coloured by the RowStyle handler.
                    if (Guard.CheckIsNullOrWhiteSpace(position.AlternativePositionFlag))
                        e.Value = String.Empty;
                    else if (position.AlternativePositionFlag.TrimStart().TrimEnd() == "A")
                        e.Value = "(A) Alternative";
                    else
                        e.Value = position.AlternativePositionFlag;
                }


            }

            #endregion Alternative Flag


            #region ubEKEinzel

            // No column with this name is defined on the grid view, so this branch only runs if
            // such a column exists at run time.
            if (e.Column.Name == "ubEKEinzel")
            {
                if (e.IsGetData)
                {
                    // Unit purchase price, derived as the position's net value divided by its
                    // quantity. For example, a net value of 120 with a quantity of 4 shows 30; a
                    // quantity of 0 leaves the cell empty.
                    if (position.Quantity != 0)
                        e.Value = position.NetPositionPrice/position.Quantity;


                }


            }

            #endregion ubEKEinzel

            #region Stock Flag

            if (e.Column.Name == "ubStockFlag")
            {
                if (e.IsGetData)
                {
                    // Unlike the other two columns, codes other than "L" and "B" get no value
                    // assigned here, so the raw stock code is never echoed.
                    if (Guard.CheckIsNullOrWhiteSpace(position.StockFlag))
                        e.Value = String.Empty;
                    else if (position.StockFlag.TrimStart().TrimEnd() == "L")
                        e.Value = "(L) Lagerware";
                    else if (position.StockFlag.TrimStart().TrimEnd() == "B")
                        e.Value = "(B) Bestellware";
                }

            }

            #endregion Stock Flag

        }





        #endregion Private Methods
    }
}
