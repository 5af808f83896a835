using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Resources;
using System.Security.Cryptography.X509Certificates;

using Toolkit.AppTools;
using Toolkit.WebBrowserCtrl;
using Toolkit.EWS.Xml;


namespace Toolkit.TeldeDex
{
    /// <summary>
    /// Summary description for PrintModesControl.
    /// </summary>
    public partial class PrintModesControl : System.Windows.Forms.UserControl , IToolBarItems , IPageSwitch, IDeviceError, INeedsHelp, IRefreshable, IPrintablePage
    {

        #region ProcessUIElements
        /// <summary>
        /// Rebuilds the print modes page from the device's current PrintModes data. Each media type
        /// has a row panel and four optional drop-down lists: fusing, transfer, toner and duplex
        /// transfer. A row is shown only when the device supplies that type's option list. A
        /// drop-down stays only when the device marks its value as specified. A column header stays
        /// only if at least one row kept that column. The refresh argument is not read anywhere in
        /// this method.
        /// </summary>
        private void ProcessUIElements(Boolean refresh)
        {
            // These four flags build up across every media row below. A column header survives
            // only when some row set its flag to true. All four start false, so if no row supports
            // a column, its header is removed at the end.
            Boolean fusingFlag = false;
            Boolean transferFlag = false;
            Boolean duplexFlag = false;
            Boolean tonerFlag = false;

            // Fetches the device's PrintModes object and writes any failure into _error through
            // the out parameter. The _printModes field is replaced before _error is tested, so
            // after a failed fetch it holds whatever the call returned.
            _printModes = (PrintModes)AppUtilities.GetDynamicObject(this._theDevice, "PrintModes", out this._error);

            // On a failed fetch nothing below runs. Labels, drop-downs and header columns keep
            // whatever state they already had. The change flags, the restore check box and the
            // Apply button are not reset either.
            if (_error == null)
            {
                // The warning text is set before any row is processed. It therefore shows even if
                // every media row is later removed.
                label_WarningMessage.Text = _resourceMgr.GetString("res_PM_Header_Warning");
                // AccessibleName gets the same resource string as Text, so screen readers announce
                // what is shown on screen. Every label in this method follows the same pattern.
                label_WarningMessage.AccessibleName = _resourceMgr.GetString("res_PM_Header_Warning");
                // Plain Media
                if (_printModes.PlainMediaTypeList != null)
                {
                    // Two resource managers are used. _rsm supplies media type and column names
                    // keyed by the element name. _resourceMgr supplies the page strings with the
                    // res_ prefix.
                    this.label_Plain.Text = _rsm.GetString("PlainMediaType");
                    this.label_Plain.AccessibleName = _rsm.GetString("PlainMediaType");
                    // The List object decides whether the row appears at all. PlainMediaType
                    // supplies the current value and the Specified flags. When the list is
                    // non-null, PlainMediaType is dereferenced without a check, so the device data
                    // must supply both together. The same holds for every media type below.
                    if (_printModes.PlainMediaType.FusingSpecified)
                    {
                        // Setting the flag here keeps the Fusing column header once at least one
                        // row shows a fusing list.
                        fusingFlag = true;
                        // Fills the drop-down from the device's allowed fusing values and selects
                        // the current one. The returned mapper is kept so the selection can later
                        // be turned back into a device value. The final false argument is passed
                        // the same way for every list on this page.
                        _PlainFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Plain, _printModes.PlainMediaType.Fusing, _printModes.PlainMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        // Removing the drop-down takes it out of the row panel; WinForms does not
                        // dispose it. Removing a control that is no longer a child does nothing,
                        // so repeating this call on a later pass is harmless. The mapper field for
                        // this list is not assigned on this path, so it keeps any earlier value.
                        this.panel_MediaType_Plain.Controls.Remove(this.comboBox_Fusing_Plain);
                    }

                    if (_printModes.PlainMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        // Same pattern as fusing: the list is built from TransferList, and the
                        // mapper is kept for reading the choice back.
                        _PlainTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Plain, _printModes.PlainMediaType.Transfer, _printModes.PlainMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        // A missing transfer value removes only this drop-down. The rest of the
                        // row and its other lists stay.
                        this.panel_MediaType_Plain.Controls.Remove(this.comboBox_Transfer_Plain);
                    }

                    if (_printModes.PlainMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        // The toner list is filled from TonerList, and transferFlag is not touched
                        // here. Each column's header depends only on its own flag.
                        _PlainTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Plain, _printModes.PlainMediaType.Toner, _printModes.PlainMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Plain.Controls.Remove(this.comboBox_Toner_Plain);
                    }

                    if (_printModes.PlainMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        // The duplex transfer list is built from DuplexTransferList, and its
                        // mapper is stored separately from the single-sided transfer mapper.
                        _PlainDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Plain, _printModes.PlainMediaType.DuplexTransfer, _printModes.PlainMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Plain.Controls.Remove(this.comboBox_DuplexTransfer_Plain);
                    }
                }
                else
                {
                    // With no option list for this media type, the whole row panel is dropped from
                    // the content panel. Its label and all four drop-downs disappear with it, and
                    // none of its mappers are assigned.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Plain);
                }


                // Light Media
                if (_printModes.LightMediaTypeList != null)
                {
                    // Light media follows the same rules as plain media. The row exists only with
                    // LightMediaTypeList, and each list exists only when its Specified flag is
                    // true.
                    this.label_Light.Text = _rsm.GetString("LightMediaType");
                    this.label_Light.AccessibleName = _rsm.GetString("LightMediaType");
                    if (_printModes.LightMediaType.FusingSpecified)
                    {
                        // Setting fusingFlag from any row is enough. Later rows never clear it
                        // back to false.
                        fusingFlag = true;
                        _LightFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Light, _printModes.LightMediaType.Fusing, _printModes.LightMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Light.Controls.Remove(this.comboBox_Fusing_Light);
                    }

                    if (_printModes.LightMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _LightTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Light, _printModes.LightMediaType.Transfer, _printModes.LightMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Light.Controls.Remove(this.comboBox_Transfer_Light);
                    }

                    if (_printModes.LightMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _LightTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Light, _printModes.LightMediaType.Toner, _printModes.LightMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Light.Controls.Remove(this.comboBox_Toner_Light);
                    }

                    if (_printModes.LightMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _LightDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Light, _printModes.LightMediaType.DuplexTransfer, _printModes.LightMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Light.Controls.Remove(this.comboBox_DuplexTransfer_Light);
                    }
                }
                else
                {
                    // Removing the Light row lets the rows after it close up, if the content panel
                    // lays out its children in sequence.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Light);
                }

                // Intermediate Media
                if (_printModes.IntermediateMediaTypeList != null)
                {
                    // Intermediate media: same row, list and flag rules as plain media.
                    this.label_Intermediate.Text = _rsm.GetString("IntermediateMediaType");
                    this.label_Intermediate.AccessibleName = _rsm.GetString("IntermediateMediaType");
                    if (_printModes.IntermediateMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _IntermediateFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Intermediate, _printModes.IntermediateMediaType.Fusing, _printModes.IntermediateMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Intermediate.Controls.Remove(this.comboBox_Fusing_Intermediate);
                    }

                    if (_printModes.IntermediateMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _IntermediateTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Intermediate, _printModes.IntermediateMediaType.Transfer, _printModes.IntermediateMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Intermediate.Controls.Remove(this.comboBox_Transfer_Intermediate);
                    }

                    if (_printModes.IntermediateMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _IntermediateTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Intermediate, _printModes.IntermediateMediaType.Toner, _printModes.IntermediateMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Intermediate.Controls.Remove(this.comboBox_Toner_Intermediate);
                    }

                    if (_printModes.IntermediateMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _IntermediateDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Intermediate, _printModes.IntermediateMediaType.DuplexTransfer, _printModes.IntermediateMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Intermediate.Controls.Remove(this.comboBox_DuplexTransfer_Intermediate);
                    }
                }
                else
                {
                    // An absent Intermediate list hides the whole row, including its label text
                    // set above on another pass.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Intermediate);
                }

                // Mid-Weight Media
                if (_printModes.MidWeightMediaTypeList != null)
                {
                    // Mid-weight media: same row, list and flag rules as plain media.
                    this.label_MidWeight.Text = _rsm.GetString("MidWeightMediaType");
                    this.label_MidWeight.AccessibleName = _rsm.GetString("MidWeightMediaType");
                    if (_printModes.MidWeightMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _MidWeightFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_MidWeight, _printModes.MidWeightMediaType.Fusing, _printModes.MidWeightMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeight.Controls.Remove(this.comboBox_Fusing_MidWeight);
                    }

                    if (_printModes.MidWeightMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _MidWeightTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_MidWeight, _printModes.MidWeightMediaType.Transfer, _printModes.MidWeightMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeight.Controls.Remove(this.comboBox_Transfer_MidWeight);
                    }

                    if (_printModes.MidWeightMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _MidWeightTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_MidWeight, _printModes.MidWeightMediaType.Toner, _printModes.MidWeightMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeight.Controls.Remove(this.comboBox_Toner_MidWeight);
                    }

                    if (_printModes.MidWeightMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _MidWeightDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_MidWeight, _printModes.MidWeightMediaType.DuplexTransfer, _printModes.MidWeightMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeight.Controls.Remove(this.comboBox_DuplexTransfer_MidWeight);
                    }
                }
                else
                {
                    // An absent Mid-weight list hides the whole row.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_MidWeight);
                }


                // Heavy Media
                if (_printModes.HeavyMediaTypeList != null)
                {
                    // Heavy media: the row is shown when HeavyMediaTypeList is present; each
                    // drop-down depends on its own Specified flag.
                    this.label_Heavy.Text = _rsm.GetString("HeavyMediaType");
                    this.label_Heavy.AccessibleName = _rsm.GetString("HeavyMediaType");
                    if (_printModes.HeavyMediaType.FusingSpecified)
                        _HeavyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Heavy, _printModes.HeavyMediaType.Fusing, _printModes.HeavyMediaTypeList.FusingList, false);
                    else
                    {
                        this.panel_MediaType_Heavy.Controls.Remove(this.comboBox_Fusing_Heavy);
                    }

                    // From here on, the Heavy row updates the column flags in the same way as the
                    // other rows.
                    if (_printModes.HeavyMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HeavyTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Heavy, _printModes.HeavyMediaType.Transfer, _printModes.HeavyMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Heavy.Controls.Remove(this.comboBox_Transfer_Heavy);
                    }

                    if (_printModes.HeavyMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HeavyTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Heavy, _printModes.HeavyMediaType.Toner, _printModes.HeavyMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Heavy.Controls.Remove(this.comboBox_Toner_Heavy);
                    }

                    if (_printModes.HeavyMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HeavyDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Heavy, _printModes.HeavyMediaType.DuplexTransfer, _printModes.HeavyMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Heavy.Controls.Remove(this.comboBox_DuplexTransfer_Heavy);
                    }
                }
                else
                {
                    // An absent Heavy list hides the whole row.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Heavy);
                }

                // Extra Heavy Media
                if (_printModes.ExtraHeavyMediaTypeList != null)
                {
                    // Extra heavy media: the row is shown when ExtraHeavyMediaTypeList is present.
                    this.label_ExtraHeavy.Text = _rsm.GetString("ExtraHeavyMediaType");
                    this.label_ExtraHeavy.AccessibleName = _rsm.GetString("ExtraHeavyMediaType");
                    if (_printModes.ExtraHeavyMediaType.FusingSpecified)
                        _ExtraHeavyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_ExtraHeavy, _printModes.ExtraHeavyMediaType.Fusing, _printModes.ExtraHeavyMediaTypeList.FusingList, false);
                    else
                    {
                        this.panel_MediaType_ExtraHeavy.Controls.Remove(this.comboBox_Fusing_ExtraHeavy);
                    }
                    // From here on, the Extra heavy row updates the column flags in the same way
                    // as the other rows.
                    if (_printModes.ExtraHeavyMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _ExtraHeavyTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_ExtraHeavy, _printModes.ExtraHeavyMediaType.Transfer, _printModes.ExtraHeavyMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_ExtraHeavy.Controls.Remove(this.comboBox_Transfer_ExtraHeavy);
                    }

                    if (_printModes.ExtraHeavyMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _ExtraHeavyTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_ExtraHeavy, _printModes.ExtraHeavyMediaType.Toner, _printModes.ExtraHeavyMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_ExtraHeavy.Controls.Remove(this.comboBox_Toner_ExtraHeavy);
                    }

                    if (_printModes.ExtraHeavyMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _ExtraHeavyDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_ExtraHeavy, _printModes.ExtraHeavyMediaType.DuplexTransfer, _printModes.ExtraHeavyMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_ExtraHeavy.Controls.Remove(this.comboBox_DuplexTransfer_ExtraHeavy);
                    }
                }
                else
                {
                    // An absent Extra heavy list hides the whole row.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_ExtraHeavy);
                }

                // Mid-weight Glossy Media
                if (_printModes.MidWeightGlossyMediaTypeList != null)
                {
                    // Mid-weight glossy media: same row, list and flag rules as plain media.
                    this.label_MidWeightGlossy.Text = _rsm.GetString("MidWeightGlossyMediaType");
                    this.label_MidWeightGlossy.AccessibleName = _rsm.GetString("MidWeightGlossyMediaType");
                    if (_printModes.MidWeightGlossyMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _MidWeightGlossyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_MidWeightGlossy, _printModes.MidWeightGlossyMediaType.Fusing, _printModes.MidWeightGlossyMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeightGlossy.Controls.Remove(this.comboBox_Fusing_MidWeightGlossy);
                    }

                    if (_printModes.MidWeightGlossyMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _MidWeightGlossyTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_MidWeightGlossy, _printModes.MidWeightGlossyMediaType.Transfer, _printModes.MidWeightGlossyMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeightGlossy.Controls.Remove(this.comboBox_Transfer_MidWeightGlossy);
                    }

                    if (_printModes.MidWeightGlossyMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _MidWeightGlossyTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_MidWeightGlossy, _printModes.MidWeightGlossyMediaType.Toner, _printModes.MidWeightGlossyMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeightGlossy.Controls.Remove(this.comboBox_Toner_MidWeightGlossy);
                    }

                    if (_printModes.MidWeightGlossyMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _MidWeightGlossyDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_MidWeightGlossy, _printModes.MidWeightGlossyMediaType.DuplexTransfer, _printModes.MidWeightGlossyMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeightGlossy.Controls.Remove(this.comboBox_DuplexTransfer_MidWeightGlossy);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_MidWeightGlossy);
                }


                // Heavy Glossy Media
                if (_printModes.HeavyGlossyMediaTypeList != null)
                {
                    // Heavy glossy media: same row, list and flag rules as plain media.
                    this.label_HeavyGlossy.Text = _rsm.GetString("HeavyGlossyMediaType");
                    this.label_HeavyGlossy.AccessibleName = _rsm.GetString("HeavyGlossyMediaType");
                    if (_printModes.HeavyGlossyMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HeavyGlossyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HeavyGlossy, _printModes.HeavyGlossyMediaType.Fusing, _printModes.HeavyGlossyMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyGlossy.Controls.Remove(this.comboBox_Fusing_HeavyGlossy);
                    }

                    if (_printModes.HeavyGlossyMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HeavyGlossyTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HeavyGlossy, _printModes.HeavyGlossyMediaType.Transfer, _printModes.HeavyGlossyMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyGlossy.Controls.Remove(this.comboBox_Transfer_HeavyGlossy);
                    }

                    if (_printModes.HeavyGlossyMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HeavyGlossyTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HeavyGlossy, _printModes.HeavyGlossyMediaType.Toner, _printModes.HeavyGlossyMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyGlossy.Controls.Remove(this.comboBox_Toner_HeavyGlossy);
                    }

                    if (_printModes.HeavyGlossyMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HeavyGlossyDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HeavyGlossy, _printModes.HeavyGlossyMediaType.DuplexTransfer, _printModes.HeavyGlossyMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyGlossy.Controls.Remove(this.comboBox_DuplexTransfer_HeavyGlossy);
                    }

                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HeavyGlossy);
                }


                // Extra Heavy Glossy Media
                if (_printModes.ExtraHeavyGlossyMediaTypeList != null)
                {
                    // Extra heavy glossy media: same row, list and flag rules as plain media.
                    this.label_ExtraHeavyGlossy.Text = _rsm.GetString("ExtraHeavyGlossyMediaType");
                    this.label_ExtraHeavyGlossy.AccessibleName = _rsm.GetString("ExtraHeavyGlossyMediaType");
                    if (_printModes.ExtraHeavyGlossyMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _ExtraHeavyGlossyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_ExtraHeavyGlossy, _printModes.ExtraHeavyGlossyMediaType.Fusing, _printModes.ExtraHeavyGlossyMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_ExtraHeavyGlossy.Controls.Remove(this.comboBox_Fusing_ExtraHeavyGlossy);
                    }

                    if (_printModes.ExtraHeavyGlossyMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _ExtraHeavyGlossyTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_ExtraHeavyGlossy, _printModes.ExtraHeavyGlossyMediaType.Transfer, _printModes.ExtraHeavyGlossyMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_ExtraHeavyGlossy.Controls.Remove(this.comboBox_Transfer_ExtraHeavyGlossy);
                    }

                    if (_printModes.ExtraHeavyGlossyMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _ExtraHeavyGlossyTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_ExtraHeavyGlossy, _printModes.ExtraHeavyGlossyMediaType.Toner, _printModes.ExtraHeavyGlossyMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_ExtraHeavyGlossy.Controls.Remove(this.comboBox_Toner_ExtraHeavyGlossy);
                    }

                    if (_printModes.ExtraHeavyGlossyMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _ExtraHeavyGlossyDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_ExtraHeavyGlossy, _printModes.ExtraHeavyGlossyMediaType.DuplexTransfer, _printModes.ExtraHeavyGlossyMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_ExtraHeavyGlossy.Controls.Remove(this.comboBox_DuplexTransfer_ExtraHeavyGlossy);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_ExtraHeavyGlossy);
                }

                // Card Glossy Media
                if (_printModes.CardGlossyMediaTypeList != null)
                {
                    // Card glossy media: same row, list and flag rules as plain media.
                    this.label_CardGlossy.Text = _rsm.GetString("CardGlossyMediaType");
                    this.label_CardGlossy.AccessibleName = _rsm.GetString("CardGlossyMediaType");
                    if (_printModes.CardGlossyMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _CardGlossyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_CardGlossy, _printModes.CardGlossyMediaType.Fusing, _printModes.CardGlossyMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_CardGlossy.Controls.Remove(this.comboBox_Fusing_CardGlossy);
                    }
                    if (_printModes.CardGlossyMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _CardGlossyTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_CardGlossy, _printModes.CardGlossyMediaType.Transfer, _printModes.CardGlossyMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_CardGlossy.Controls.Remove(this.comboBox_Transfer_CardGlossy);
                    }

                    if (_printModes.CardGlossyMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _CardGlossyTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_CardGlossy, _printModes.CardGlossyMediaType.Toner, _printModes.CardGlossyMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_CardGlossy.Controls.Remove(this.comboBox_Toner_CardGlossy);
                    }

                    if (_printModes.CardGlossyMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _CardGlossyDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_CardGlossy, _printModes.CardGlossyMediaType.DuplexTransfer, _printModes.CardGlossyMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_CardGlossy.Controls.Remove(this.comboBox_DuplexTransfer_CardGlossy);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_CardGlossy);
                }
                // Letterhead Media
                if (_printModes.LetterheadMediaTypeList != null)
                {
                    // Letterhead media: same row, list and flag rules as plain media.
                    this.label_Letterhead.Text = _rsm.GetString("LetterheadMediaType");
                    this.label_Letterhead.AccessibleName = _rsm.GetString("LetterheadMediaType");
                    if (_printModes.LetterheadMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _LetterheadFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Letterhead, _printModes.LetterheadMediaType.Fusing, _printModes.LetterheadMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Letterhead.Controls.Remove(this.comboBox_Fusing_Letterhead);
                    }
                    if (_printModes.LetterheadMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _LetterheadTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Letterhead, _printModes.LetterheadMediaType.Transfer, _printModes.LetterheadMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Letterhead.Controls.Remove(this.comboBox_Transfer_Letterhead);
                    }

                    if (_printModes.LetterheadMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _LetterheadTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Letterhead, _printModes.LetterheadMediaType.Toner, _printModes.LetterheadMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Letterhead.Controls.Remove(this.comboBox_Toner_Letterhead);
                    }

                    if (_printModes.LetterheadMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _LetterheadDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Letterhead, _printModes.LetterheadMediaType.DuplexTransfer, _printModes.LetterheadMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Letterhead.Controls.Remove(this.comboBox_DuplexTransfer_Letterhead);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Letterhead);
                }


                // Preprinted Media
                if (_printModes.PreprintedMediaTypeList != null)
                {
                    // Preprinted media: same row, list and flag rules as plain media.
                    this.label_Preprinted.Text = _rsm.GetString("PreprintedMediaType");
                    this.label_Preprinted.AccessibleName = _rsm.GetString("PreprintedMediaType");
                    if (_printModes.PreprintedMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _PreprintedFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Preprinted, _printModes.PreprintedMediaType.Fusing, _printModes.PreprintedMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Preprinted.Controls.Remove(this.comboBox_Fusing_Preprinted);
                    }

                    if (_printModes.PreprintedMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _PreprintedTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Preprinted, _printModes.PreprintedMediaType.Transfer, _printModes.PreprintedMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Preprinted.Controls.Remove(this.comboBox_Transfer_Preprinted);
                    }

                    if (_printModes.PreprintedMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _PreprintedTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Preprinted, _printModes.PreprintedMediaType.Toner, _printModes.PreprintedMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Preprinted.Controls.Remove(this.comboBox_Toner_Preprinted);
                    }

                    if (_printModes.PreprintedMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _PreprintedDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Preprinted, _printModes.PreprintedMediaType.DuplexTransfer, _printModes.PreprintedMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Preprinted.Controls.Remove(this.comboBox_DuplexTransfer_Preprinted);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Preprinted);
                }

                // Prepunched Media
                if (_printModes.PrepunchedMediaTypeList != null)
                {
                    // Prepunched media: same row, list and flag rules as plain media.
                    this.label_Prepunched.Text = _rsm.GetString("PrepunchedMediaType");
                    this.label_Prepunched.AccessibleName = _rsm.GetString("PrepunchedMediaType");
                    if (_printModes.PrepunchedMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _PrepunchedFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Prepunched, _printModes.PrepunchedMediaType.Fusing, _printModes.PrepunchedMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Prepunched.Controls.Remove(this.comboBox_Fusing_Prepunched);
                    }

                    if (_printModes.PrepunchedMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _PrepunchedTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Prepunched, _printModes.PrepunchedMediaType.Transfer, _printModes.PrepunchedMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Prepunched.Controls.Remove(this.comboBox_Transfer_Prepunched);
                    }

                    if (_printModes.PrepunchedMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _PrepunchedTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Prepunched, _printModes.PrepunchedMediaType.Toner, _printModes.PrepunchedMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Prepunched.Controls.Remove(this.comboBox_Toner_Prepunched);
                    }

                    if (_printModes.PrepunchedMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _PrepunchedDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Prepunched, _printModes.PrepunchedMediaType.DuplexTransfer, _printModes.PrepunchedMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Prepunched.Controls.Remove(this.comboBox_DuplexTransfer_Prepunched);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Prepunched);
                }

                // Colored Media
                if (_printModes.ColoredMediaTypeList != null)
                {
                    // Colored media: same row, list and flag rules as plain media.
                    this.label_Colored.Text = _rsm.GetString("ColoredMediaType");
                    this.label_Colored.AccessibleName = _rsm.GetString("ColoredMediaType");
                    if (_printModes.ColoredMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _ColoredFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Colored, _printModes.ColoredMediaType.Fusing, _printModes.ColoredMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Colored.Controls.Remove(this.comboBox_Fusing_Colored);
                    }
                    if (_printModes.ColoredMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        // The Colored transfer, toner and duplex mappers are stored in fields
                        // named with Color rather than Colored. Code that reads these choices back
                        // must use those names.
                        _ColorTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Colored, _printModes.ColoredMediaType.Transfer, _printModes.ColoredMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Colored.Controls.Remove(this.comboBox_Transfer_Colored);
                    }

                    if (_printModes.ColoredMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _ColorTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Colored, _printModes.ColoredMediaType.Toner, _printModes.ColoredMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Colored.Controls.Remove(this.comboBox_Toner_Colored);
                    }

                    if (_printModes.ColoredMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _ColorDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Colored, _printModes.ColoredMediaType.DuplexTransfer, _printModes.ColoredMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Colored.Controls.Remove(this.comboBox_DuplexTransfer_Colored);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Colored);
                }

                // Labels Media
                if (_printModes.LabelsMediaTypeList != null)
                {
                    // Labels media: same row, list and flag rules as plain media.
                    this.label_Labels.Text = _rsm.GetString("LabelsMediaType");
                    this.label_Labels.AccessibleName = _rsm.GetString("LabelsMediaType");
                    if (_printModes.LabelsMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _LabelsFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Labels, _printModes.LabelsMediaType.Fusing, _printModes.LabelsMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Labels.Controls.Remove(this.comboBox_Fusing_Labels);
                    }

                    if (_printModes.LabelsMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _LabelsTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Labels, _printModes.LabelsMediaType.Transfer, _printModes.LabelsMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Labels.Controls.Remove(this.comboBox_Transfer_Labels);
                    }

                    if (_printModes.LabelsMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _LabelsTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Labels, _printModes.LabelsMediaType.Toner, _printModes.LabelsMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Labels.Controls.Remove(this.comboBox_Toner_Labels);
                    }

                    if (_printModes.LabelsMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _LabelsDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Labels, _printModes.LabelsMediaType.DuplexTransfer, _printModes.LabelsMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Labels.Controls.Remove(this.comboBox_DuplexTransfer_Labels);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Labels);
                }

                // Envelope Media
                if (_printModes.EnvelopeMediaTypeList != null)
                {
                    // Envelope media: same row, list and flag rules as plain media.
                    this.label_Envelope.Text = _rsm.GetString("EnvelopeMediaType");
                    this.label_Envelope.AccessibleName = _rsm.GetString("EnvelopeMediaType");
                    if (_printModes.EnvelopeMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _EnvelopeFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Envelope, _printModes.EnvelopeMediaType.Fusing, _printModes.EnvelopeMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Envelope.Controls.Remove(this.comboBox_Fusing_Envelope);
                    }

                    if (_printModes.EnvelopeMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _EnvelopeTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Envelope, _printModes.EnvelopeMediaType.Transfer, _printModes.EnvelopeMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Envelope.Controls.Remove(this.comboBox_Transfer_Envelope);
                    }
                    if (_printModes.EnvelopeMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _EnvelopeTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Envelope, _printModes.EnvelopeMediaType.Toner, _printModes.EnvelopeMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Envelope.Controls.Remove(this.comboBox_Toner_Envelope);
                    }

                    if (_printModes.EnvelopeMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _EnvelopeDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Envelope, _printModes.EnvelopeMediaType.DuplexTransfer, _printModes.EnvelopeMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Envelope.Controls.Remove(this.comboBox_DuplexTransfer_Envelope);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Envelope);
                }

                // Heavy Envelope Media
                if (_printModes.HeavyEnvelopeMediaType != null)
                {
                    // Heavy envelope media: this row's visibility is decided by
                    // HeavyEnvelopeMediaType, while its option lists come from
                    // HeavyEnvelopeMediaTypeList.
                    this.label_HeavyEnvelope.Text = _rsm.GetString("HeavyEnvelopeMediaType");
                    this.label_HeavyEnvelope.AccessibleName = _rsm.GetString("HeavyEnvelopeMediaType");
                    if (_printModes.HeavyEnvelopeMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HeavyEnvelopeFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HeavyEnvelope, _printModes.HeavyEnvelopeMediaType.Fusing, _printModes.HeavyEnvelopeMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyEnvelope.Controls.Remove(this.comboBox_Fusing_HeavyEnvelope);
                    }

                    if (_printModes.HeavyEnvelopeMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HeavyEnvelopeTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HeavyEnvelope, _printModes.HeavyEnvelopeMediaType.Transfer, _printModes.HeavyEnvelopeMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyEnvelope.Controls.Remove(this.comboBox_Transfer_HeavyEnvelope);
                    }

                    if (_printModes.HeavyEnvelopeMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HeavyEnvelopeTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HeavyEnvelope, _printModes.HeavyEnvelopeMediaType.Toner, _printModes.HeavyEnvelopeMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyEnvelope.Controls.Remove(this.comboBox_Toner_HeavyEnvelope);
                    }

                    if (_printModes.HeavyEnvelopeMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HeavyEnvelopeDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HeavyEnvelope, _printModes.HeavyEnvelopeMediaType.DuplexTransfer, _printModes.HeavyEnvelopeMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyEnvelope.Controls.Remove(this.comboBox_DuplexTransfer_HeavyEnvelope);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HeavyEnvelope);
                }

                // Rough Media
                if (_printModes.RoughMediaTypeList != null)
                {
                    // Rough media: same row, list and flag rules as plain media.
                    this.label_Rough.Text = _rsm.GetString("RoughMediaType");
                    this.label_Rough.AccessibleName = _rsm.GetString("RoughMediaType");
                    if (_printModes.RoughMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _RoughFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Rough, _printModes.RoughMediaType.Fusing, _printModes.RoughMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Rough.Controls.Remove(this.comboBox_Fusing_Rough);
                    }
                    if (_printModes.RoughMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _RoughTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Rough, _printModes.RoughMediaType.Transfer, _printModes.RoughMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Rough.Controls.Remove(this.comboBox_Transfer_Rough);
                    }

                    if (_printModes.RoughMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _RoughTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Rough, _printModes.RoughMediaType.Toner, _printModes.RoughMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Rough.Controls.Remove(this.comboBox_Toner_Rough);
                    }

                    if (_printModes.RoughMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _RoughDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Rough, _printModes.RoughMediaType.DuplexTransfer, _printModes.RoughMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Rough.Controls.Remove(this.comboBox_DuplexTransfer_Rough);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Rough);
                }

                // Heavy Rough Media
                if (_printModes.HeavyRoughMediaTypeList != null)
                {
                    // Heavy rough media: same row, list and flag rules as plain media.
                    this.label_HeavyRough.Text = _rsm.GetString("HeavyRoughMediaType");
                    this.label_HeavyRough.AccessibleName = _rsm.GetString("HeavyRoughMediaType");
                    if (_printModes.HeavyRoughMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HeavyRoughFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HeavyRough, _printModes.HeavyRoughMediaType.Fusing, _printModes.HeavyRoughMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyRough.Controls.Remove(this.comboBox_Fusing_HeavyRough);
                    }

                    if (_printModes.HeavyRoughMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HeavyRoughTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HeavyRough, _printModes.HeavyRoughMediaType.Transfer, _printModes.HeavyRoughMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyRough.Controls.Remove(this.comboBox_Transfer_HeavyRough);
                    }

                    if (_printModes.HeavyRoughMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HeavyRoughTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HeavyRough, _printModes.HeavyRoughMediaType.Toner, _printModes.HeavyRoughMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyRough.Controls.Remove(this.comboBox_Toner_HeavyRough);
                    }

                    if (_printModes.HeavyRoughMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HeavyRoughDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HeavyRough, _printModes.HeavyRoughMediaType.DuplexTransfer, _printModes.HeavyRoughMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyRough.Controls.Remove(this.comboBox_DuplexTransfer_HeavyRough);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HeavyRough);
                }


                // Bond Media
                if (_printModes.BondMediaTypeList != null)
                {
                    // Bond media: same row, list and flag rules as plain media.
                    this.label_Bond.Text = _rsm.GetString("BondMediaType");
                    this.label_Bond.AccessibleName = _rsm.GetString("BondMediaType");
                    if (_printModes.BondMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _BondFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Bond, _printModes.BondMediaType.Fusing, _printModes.BondMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Bond.Controls.Remove(this.comboBox_Fusing_Bond);
                    }
                    if (_printModes.BondMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _BondTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Bond, _printModes.BondMediaType.Transfer, _printModes.BondMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Bond.Controls.Remove(this.comboBox_Transfer_Bond);
                    }

                    if (_printModes.BondMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _BondTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Bond, _printModes.BondMediaType.Toner, _printModes.BondMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Bond.Controls.Remove(this.comboBox_Toner_Bond);
                    }

                    if (_printModes.BondMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _BondDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Bond, _printModes.BondMediaType.DuplexTransfer, _printModes.BondMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Bond.Controls.Remove(this.comboBox_DuplexTransfer_Bond);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Bond);
                }

                // Recycled Media
                if (_printModes.RecycledMediaTypeList != null)
                {
                    // Recycled media: same row, list and flag rules as plain media.
                    this.label_Recycled.Text = _rsm.GetString("RecycledMediaType");
                    this.label_Recycled.AccessibleName = _rsm.GetString("RecycledMediaType");
                    if (_printModes.RecycledMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _RecycledFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Recycled, _printModes.RecycledMediaType.Fusing, _printModes.RecycledMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Recycled.Controls.Remove(this.comboBox_Fusing_Recycled);
                    }

                    if (_printModes.RecycledMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _RecycledTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Recycled, _printModes.RecycledMediaType.Transfer, _printModes.RecycledMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Recycled.Controls.Remove(this.comboBox_Transfer_Recycled);
                    }

                    if (_printModes.RecycledMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _RecycledTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Recycled, _printModes.RecycledMediaType.Toner, _printModes.RecycledMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Recycled.Controls.Remove(this.comboBox_Toner_Recycled);
                    }

                    if (_printModes.RecycledMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _RecycledDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Recycled, _printModes.RecycledMediaType.DuplexTransfer, _printModes.RecycledMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Recycled.Controls.Remove(this.comboBox_DuplexTransfer_Recycled);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Recycled);
                }

                // Tough Media
                if (_printModes.ToughMediaTypeList != null)
                {
                    // Tough media: same row, list and flag rules as plain media.
                    this.label_Tough.Text = _rsm.GetString("ToughMediaType");
                    this.label_Tough.AccessibleName = _rsm.GetString("ToughMediaType");
                    if (_printModes.ToughMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _ToughFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Tough, _printModes.ToughMediaType.Fusing, _printModes.ToughMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Tough.Controls.Remove(this.comboBox_Fusing_Tough);
                    }

                    if (_printModes.ToughMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _ToughTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Tough, _printModes.ToughMediaType.Transfer, _printModes.ToughMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Tough.Controls.Remove(this.comboBox_Transfer_Tough);
                    }

                    if (_printModes.ToughMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _ToughTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Tough, _printModes.ToughMediaType.Toner, _printModes.ToughMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Tough.Controls.Remove(this.comboBox_Toner_Tough);
                    }

                    if (_printModes.ToughMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _ToughDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Tough, _printModes.ToughMediaType.DuplexTransfer, _printModes.ToughMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Tough.Controls.Remove(this.comboBox_DuplexTransfer_Tough);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Tough);
                }

                // Transparency Media
                if (_printModes.TransparencyMediaTypeList != null)
                {
                    // Transparency media: same row, list and flag rules as plain media.
                    this.label_Transparency.Text = _rsm.GetString("TransparencyMediaType");
                    this.label_Transparency.AccessibleName = _rsm.GetString("TransparencyMediaType");
                    if (_printModes.TransparencyMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _TransparencyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Transparency, _printModes.TransparencyMediaType.Fusing, _printModes.TransparencyMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Transparency.Controls.Remove(this.comboBox_Fusing_Transparency);
                    }
                    if (_printModes.TransparencyMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _TransparencyTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Transparency, _printModes.TransparencyMediaType.Transfer, _printModes.TransparencyMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Transparency.Controls.Remove(this.comboBox_Transfer_Transparency);
                    }

                    if (_printModes.TransparencyMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _TransparencyTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Transparency, _printModes.TransparencyMediaType.Toner, _printModes.TransparencyMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Transparency.Controls.Remove(this.comboBox_Toner_Transparency);
                    }

                    if (_printModes.TransparencyMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _TransparencyDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Transparency, _printModes.TransparencyMediaType.DuplexTransfer, _printModes.TransparencyMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Transparency.Controls.Remove(this.comboBox_DuplexTransfer_Transparency);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Transparency);
                }

                // HPmatte90 Media
                if (_printModes.HPmatte90MediaTypeList != null)
                {
                    // The IXVEVO-named media rows below follow the same rules. Each resource key
                    // is the media type name followed by MediaType.
                    this.label_HPmatte90.Text = _rsm.GetString("HPmatte90MediaType");
                    this.label_HPmatte90.AccessibleName = _rsm.GetString("HPmatte90MediaType");
                    if (_printModes.HPmatte90MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPmatte90FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPmatte90, _printModes.HPmatte90MediaType.Fusing, _printModes.HPmatte90MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte90.Controls.Remove(this.comboBox_Fusing_HPmatte90);
                    }

                    if (_printModes.HPmatte90MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPmatte90TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPmatte90, _printModes.HPmatte90MediaType.Transfer, _printModes.HPmatte90MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte90.Controls.Remove(this.comboBox_Transfer_HPmatte90);
                    }

                    if (_printModes.HPmatte90MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPmatte90TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPmatte90, _printModes.HPmatte90MediaType.Toner, _printModes.HPmatte90MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte90.Controls.Remove(this.comboBox_Toner_HPmatte90);
                    }

                    if (_printModes.HPmatte90MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPmatte90DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPmatte90, _printModes.HPmatte90MediaType.DuplexTransfer, _printModes.HPmatte90MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte90.Controls.Remove(this.comboBox_DuplexTransfer_HPmatte90);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte90);
                }

                // HPmatte105 Media
                if (_printModes.HPmatte105MediaTypeList != null)
                {
                    this.label_HPmatte105.Text = _rsm.GetString("HPmatte105MediaType");
                    this.label_HPmatte105.AccessibleName = _rsm.GetString("HPmatte105MediaType");
                    if (_printModes.HPmatte105MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPmatte105FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPmatte105, _printModes.HPmatte105MediaType.Fusing, _printModes.HPmatte105MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte105.Controls.Remove(this.comboBox_Fusing_HPmatte105);
                    }

                    if (_printModes.HPmatte105MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPmatte105TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPmatte105, _printModes.HPmatte105MediaType.Transfer, _printModes.HPmatte105MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte105.Controls.Remove(this.comboBox_Transfer_HPmatte105);
                    }

                    if (_printModes.HPmatte105MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPmatte105TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPmatte105, _printModes.HPmatte105MediaType.Toner, _printModes.HPmatte105MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte105.Controls.Remove(this.comboBox_Toner_HPmatte105);
                    }

                    if (_printModes.HPmatte105MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPmatte105DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPmatte105, _printModes.HPmatte105MediaType.DuplexTransfer, _printModes.HPmatte105MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte105.Controls.Remove(this.comboBox_DuplexTransfer_HPmatte105);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte105);
                }

                // HPmatte120 Media
                if (_printModes.HPmatte120MediaTypeList != null)
                {
                    this.label_HPmatte120.Text = _rsm.GetString("HPmatte120MediaType");
                    this.label_HPmatte120.AccessibleName = _rsm.GetString("HPmatte120MediaType");
                    if (_printModes.HPmatte120MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPmatte120FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPmatte120, _printModes.HPmatte120MediaType.Fusing, _printModes.HPmatte120MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte120.Controls.Remove(this.comboBox_Fusing_HPmatte120);
                    }

                    if (_printModes.HPmatte120MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPmatte120TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPmatte120, _printModes.HPmatte120MediaType.Transfer, _printModes.HPmatte120MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte120.Controls.Remove(this.comboBox_Transfer_HPmatte120);
                    }

                    if (_printModes.HPmatte120MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPmatte120TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPmatte120, _printModes.HPmatte120MediaType.Toner, _printModes.HPmatte120MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte120.Controls.Remove(this.comboBox_Toner_HPmatte120);
                    }

                    if (_printModes.HPmatte120MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPmatte120DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPmatte120, _printModes.HPmatte120MediaType.DuplexTransfer, _printModes.HPmatte120MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte120.Controls.Remove(this.comboBox_DuplexTransfer_HPmatte120);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte120);
                }

                // HPmatte160 Media
                if (_printModes.HPmatte160MediaTypeList != null)
                {
                    this.label_HPmatte160.Text = _rsm.GetString("HPmatte160MediaType");
                    this.label_HPmatte160.AccessibleName = _rsm.GetString("HPmatte160MediaType");
                    if (_printModes.HPmatte160MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPmatte160FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPmatte160, _printModes.HPmatte160MediaType.Fusing, _printModes.HPmatte160MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte160.Controls.Remove(this.comboBox_Fusing_HPmatte160);
                    }

                    if (_printModes.HPmatte160MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPmatte160TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPmatte160, _printModes.HPmatte160MediaType.Transfer, _printModes.HPmatte160MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte160.Controls.Remove(this.comboBox_Transfer_HPmatte160);
                    }

                    if (_printModes.HPmatte160MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPmatte160TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPmatte160, _printModes.HPmatte160MediaType.Toner, _printModes.HPmatte160MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte160.Controls.Remove(this.comboBox_Toner_HPmatte160);
                    }

                    if (_printModes.HPmatte160MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPmatte160DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPmatte160, _printModes.HPmatte160MediaType.DuplexTransfer, _printModes.HPmatte160MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte160.Controls.Remove(this.comboBox_DuplexTransfer_HPmatte160);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte160);
                }

                // HPsupermatte160 Media
                if (_printModes.HPsupermatte160MediaTypeList != null)
                {
                    this.label_HPsupermatte160.Text = _rsm.GetString("HPsupermatte160MediaType");
                    this.label_HPsupermatte160.AccessibleName = _rsm.GetString("HPsupermatte160MediaType");
                    if (_printModes.HPsupermatte160MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPsupermatte160FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPsupermatte160, _printModes.HPsupermatte160MediaType.Fusing, _printModes.HPsupermatte160MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPsupermatte160.Controls.Remove(this.comboBox_Fusing_HPsupermatte160);
                    }

                    if (_printModes.HPsupermatte160MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPsupermatte160TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPsupermatte160, _printModes.HPsupermatte160MediaType.Transfer, _printModes.HPsupermatte160MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPsupermatte160.Controls.Remove(this.comboBox_Transfer_HPsupermatte160);
                    }

                    if (_printModes.HPsupermatte160MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPsupermatte160TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPsupermatte160, _printModes.HPsupermatte160MediaType.Toner, _printModes.HPsupermatte160MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPsupermatte160.Controls.Remove(this.comboBox_Toner_HPsupermatte160);
                    }

                    if (_printModes.HPsupermatte160MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPsupermatte160DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPsupermatte160, _printModes.HPsupermatte160MediaType.DuplexTransfer, _printModes.HPsupermatte160MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPsupermatte160.Controls.Remove(this.comboBox_DuplexTransfer_HPsupermatte160);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPsupermatte160);
                }

                // HPmatte200 Media
                if (_printModes.HPmatte200MediaTypeList != null)
                {
                    // HPmatte200 row: the Specified flags decide which of its drop-downs remain.
                    this.label_HPmatte200.Text = _rsm.GetString("HPmatte200MediaType");
                    this.label_HPmatte200.AccessibleName = _rsm.GetString("HPmatte200MediaType");
                    if (_printModes.HPmatte200MediaType.FusingSpecified)
                    {
                        _HPmatte200FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPmatte200, _printModes.HPmatte200MediaType.Fusing, _printModes.HPmatte200MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte200.Controls.Remove(this.comboBox_Fusing_HPmatte200);
                    }

                    // From here on, the HPmatte200 row updates the column flags in the same way as
                    // the other rows.
                    if (_printModes.HPmatte200MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPmatte200TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPmatte200, _printModes.HPmatte200MediaType.Transfer, _printModes.HPmatte200MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte200.Controls.Remove(this.comboBox_Transfer_HPmatte200);
                    }

                    if (_printModes.HPmatte200MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPmatte200TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPmatte200, _printModes.HPmatte200MediaType.Toner, _printModes.HPmatte200MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte200.Controls.Remove(this.comboBox_Toner_HPmatte200);
                    }

                    if (_printModes.HPmatte200MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPmatte200DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPmatte200, _printModes.HPmatte200MediaType.DuplexTransfer, _printModes.HPmatte200MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte200.Controls.Remove(this.comboBox_DuplexTransfer_HPmatte200);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte200);
                }

                // HPphotomatte200 Media
                if (_printModes.HPphotomatte200MediaTypeList != null)
                {
                    // HPphotomatte200 row: the Specified flags decide which of its drop-downs
                    // remain.
                    this.label_HPphotomatte200.Text = _rsm.GetString("HPphotomatte200MediaType");
                    this.label_HPphotomatte200.AccessibleName = _rsm.GetString("HPphotomatte200MediaType");
                    if (_printModes.HPphotomatte200MediaType.FusingSpecified)
                    {
                        _HPphotomatte200FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPphotomatte200, _printModes.HPphotomatte200MediaType.Fusing, _printModes.HPphotomatte200MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphotomatte200.Controls.Remove(this.comboBox_Fusing_HPphotomatte200);
                    }

                    // From here on, the HPphotomatte200 row updates the column flags in the same
                    // way as the other rows.
                    if (_printModes.HPphotomatte200MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPphotomatte200TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPphotomatte200, _printModes.HPphotomatte200MediaType.Transfer, _printModes.HPphotomatte200MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphotomatte200.Controls.Remove(this.comboBox_Transfer_HPphotomatte200);
                    }

                    if (_printModes.HPphotomatte200MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPphotomatte200TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPphotomatte200, _printModes.HPphotomatte200MediaType.Toner, _printModes.HPphotomatte200MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphotomatte200.Controls.Remove(this.comboBox_Toner_HPphotomatte200);
                    }

                    if (_printModes.HPphotomatte200MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPphotomatte200DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPphotomatte200, _printModes.HPphotomatte200MediaType.DuplexTransfer, _printModes.HPphotomatte200MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphotomatte200.Controls.Remove(this.comboBox_DuplexTransfer_HPphotomatte200);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPphotomatte200);
                }

                // HPglossy130 Media
                if (_printModes.HPglossy130MediaTypeList != null)
                {
                    this.label_HPglossy130.Text = _rsm.GetString("HPglossy130MediaType");
                    this.label_HPglossy130.AccessibleName = _rsm.GetString("HPglossy130MediaType");
                    if (_printModes.HPglossy130MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPglossy130FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPglossy130, _printModes.HPglossy130MediaType.Fusing, _printModes.HPglossy130MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy130.Controls.Remove(this.comboBox_Fusing_HPglossy130);
                    }

                    if (_printModes.HPglossy130MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPglossy130TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPglossy130, _printModes.HPglossy130MediaType.Transfer, _printModes.HPglossy130MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy130.Controls.Remove(this.comboBox_Transfer_HPglossy130);
                    }

                    if (_printModes.HPglossy130MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPglossy130TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPglossy130, _printModes.HPglossy130MediaType.Toner, _printModes.HPglossy130MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy130.Controls.Remove(this.comboBox_Toner_HPglossy130);
                    }

                    if (_printModes.HPglossy130MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPglossy130DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPglossy130, _printModes.HPglossy130MediaType.DuplexTransfer, _printModes.HPglossy130MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy130.Controls.Remove(this.comboBox_DuplexTransfer_HPglossy130);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPglossy130);
                }

                // HPprofglossy130 Media
                if (_printModes.HPprofglossy130MediaTypeList != null)
                {
                    this.label_HPprofglossy130.Text = _rsm.GetString("HPprofglossy130MediaType");
                    this.label_HPprofglossy130.AccessibleName = _rsm.GetString("HPprofglossy130MediaType");
                    if (_printModes.HPprofglossy130MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPprofglossy130FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPprofglossy130, _printModes.HPprofglossy130MediaType.Fusing, _printModes.HPprofglossy130MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPprofglossy130.Controls.Remove(this.comboBox_Fusing_HPprofglossy130);
                    }

                    if (_printModes.HPprofglossy130MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPprofglossy130TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPprofglossy130, _printModes.HPprofglossy130MediaType.Transfer, _printModes.HPprofglossy130MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPprofglossy130.Controls.Remove(this.comboBox_Transfer_HPprofglossy130);
                    }

                    if (_printModes.HPprofglossy130MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPprofglossy130TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPprofglossy130, _printModes.HPprofglossy130MediaType.Toner, _printModes.HPprofglossy130MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPprofglossy130.Controls.Remove(this.comboBox_Toner_HPprofglossy130);
                    }

                    if (_printModes.HPprofglossy130MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPprofglossy130DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPprofglossy130, _printModes.HPprofglossy130MediaType.DuplexTransfer, _printModes.HPprofglossy130MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPprofglossy130.Controls.Remove(this.comboBox_DuplexTransfer_HPprofglossy130);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPprofglossy130);
                }


                // HPglossy160 Media
                if (_printModes.HPglossy160MediaTypeList != null)
                {
                    this.label_HPglossy160.Text = _rsm.GetString("HPglossy160MediaType");
                    this.label_HPglossy160.AccessibleName = _rsm.GetString("HPglossy160MediaType");
                    if (_printModes.HPglossy160MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPglossy160FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPglossy160, _printModes.HPglossy160MediaType.Fusing, _printModes.HPglossy160MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy160.Controls.Remove(this.comboBox_Fusing_HPglossy160);
                    }

                    if (_printModes.HPglossy160MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPglossy160TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPglossy160, _printModes.HPglossy160MediaType.Transfer, _printModes.HPglossy160MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy160.Controls.Remove(this.comboBox_Transfer_HPglossy160);
                    }

                    if (_printModes.HPglossy160MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPglossy160TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPglossy160, _printModes.HPglossy160MediaType.Toner, _printModes.HPglossy160MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy160.Controls.Remove(this.comboBox_Toner_HPglossy160);
                    }

                    if (_printModes.HPglossy160MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPglossy160DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPglossy160, _printModes.HPglossy160MediaType.DuplexTransfer, _printModes.HPglossy160MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy160.Controls.Remove(this.comboBox_DuplexTransfer_HPglossy160);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPglossy160);
                }

                // HPsuperglossy160 Media
                if (_printModes.HPsuperglossy160MediaTypeList != null)
                {
                    this.label_HPsuperglossy160.Text = _rsm.GetString("HPsuperglossy160MediaType");
                    this.label_HPsuperglossy160.AccessibleName = _rsm.GetString("HPsuperglossy160MediaType");
                    if (_printModes.HPsuperglossy160MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPsuperglossy160FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPsuperglossy160, _printModes.HPsuperglossy160MediaType.Fusing, _printModes.HPsuperglossy160MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPsuperglossy160.Controls.Remove(this.comboBox_Fusing_HPsuperglossy160);
                    }

                    if (_printModes.HPsuperglossy160MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPsuperglossy160TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPsuperglossy160, _printModes.HPsuperglossy160MediaType.Transfer, _printModes.HPsuperglossy160MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPsuperglossy160.Controls.Remove(this.comboBox_Transfer_HPsuperglossy160);
                    }

                    if (_printModes.HPsuperglossy160MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPsuperglossy160TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPsuperglossy160, _printModes.HPsuperglossy160MediaType.Toner, _printModes.HPsuperglossy160MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPsuperglossy160.Controls.Remove(this.comboBox_Toner_HPsuperglossy160);
                    }

                    if (_printModes.HPsuperglossy160MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPsuperglossy160DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPsuperglossy160, _printModes.HPsuperglossy160MediaType.DuplexTransfer, _printModes.HPsuperglossy160MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPsuperglossy160.Controls.Remove(this.comboBox_DuplexTransfer_HPsuperglossy160);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPsuperglossy160);
                }

                // HPtriglossy160 Media
                if (_printModes.HPtriglossy160MediaTypeList != null)
                {
                    this.label_HPtriglossy160.Text = _rsm.GetString("HPtriglossy160MediaType");
                    this.label_HPtriglossy160.AccessibleName = _rsm.GetString("HPtriglossy160MediaType");
                    if (_printModes.HPtriglossy160MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPtriglossy160FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPtriglossy160, _printModes.HPtriglossy160MediaType.Fusing, _printModes.HPtriglossy160MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPtriglossy160.Controls.Remove(this.comboBox_Fusing_HPtriglossy160);
                    }

                    if (_printModes.HPtriglossy160MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPtriglossy160TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPtriglossy160, _printModes.HPtriglossy160MediaType.Transfer, _printModes.HPtriglossy160MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPtriglossy160.Controls.Remove(this.comboBox_Transfer_HPtriglossy160);
                    }

                    if (_printModes.HPtriglossy160MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPtriglossy160TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPtriglossy160, _printModes.HPtriglossy160MediaType.Toner, _printModes.HPtriglossy160MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPtriglossy160.Controls.Remove(this.comboBox_Toner_HPtriglossy160);
                    }

                    if (_printModes.HPtriglossy160MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPtriglossy160DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPtriglossy160, _printModes.HPtriglossy160MediaType.DuplexTransfer, _printModes.HPtriglossy160MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPtriglossy160.Controls.Remove(this.comboBox_DuplexTransfer_HPtriglossy160);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPtriglossy160);
                }

                // HPglossy220 Media
                if (_printModes.HPglossy220MediaTypeList != null)
                {
                    this.label_HPglossy220.Text = _rsm.GetString("HPglossy220MediaType");
                    this.label_HPglossy220.AccessibleName = _rsm.GetString("HPglossy220MediaType");
                    if (_printModes.HPglossy220MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPglossy220FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPglossy220, _printModes.HPglossy220MediaType.Fusing, _printModes.HPglossy220MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy220.Controls.Remove(this.comboBox_Fusing_HPglossy220);
                    }

                    if (_printModes.HPglossy220MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPglossy220TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPglossy220, _printModes.HPglossy220MediaType.Transfer, _printModes.HPglossy220MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy220.Controls.Remove(this.comboBox_Transfer_HPglossy220);
                    }

                    if (_printModes.HPglossy220MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPglossy220TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPglossy220, _printModes.HPglossy220MediaType.Toner, _printModes.HPglossy220MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy220.Controls.Remove(this.comboBox_Toner_HPglossy220);
                    }

                    if (_printModes.HPglossy220MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPglossy220DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPglossy220, _printModes.HPglossy220MediaType.DuplexTransfer, _printModes.HPglossy220MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy220.Controls.Remove(this.comboBox_DuplexTransfer_HPglossy220);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPglossy220);
                }

                // HPphoto220 Media
                if (_printModes.HPphoto220MediaTypeList != null)
                {
                    this.label_HPphoto220.Text = _rsm.GetString("HPphoto220MediaType");
                    this.label_HPphoto220.AccessibleName = _rsm.GetString("HPphoto220MediaType");
                    if (_printModes.HPphoto220MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        _HPphoto220FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPphoto220, _printModes.HPphoto220MediaType.Fusing, _printModes.HPphoto220MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphoto220.Controls.Remove(this.comboBox_Fusing_HPphoto220);
                    }

                    if (_printModes.HPphoto220MediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        _HPphoto220TransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_HPphoto220, _printModes.HPphoto220MediaType.Transfer, _printModes.HPphoto220MediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphoto220.Controls.Remove(this.comboBox_Transfer_HPphoto220);
                    }

                    if (_printModes.HPphoto220MediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        _HPphoto220TonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_HPphoto220, _printModes.HPphoto220MediaType.Toner, _printModes.HPphoto220MediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphoto220.Controls.Remove(this.comboBox_Toner_HPphoto220);
                    }

                    if (_printModes.HPphoto220MediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        _HPphoto220DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPphoto220, _printModes.HPphoto220MediaType.DuplexTransfer, _printModes.HPphoto220MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphoto220.Controls.Remove(this.comboBox_DuplexTransfer_HPphoto220);
                    }
                }
                else
                {
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPphoto220);
                }

                // The headers are settled only after every row is done, because any row may set a
                // flag. For example, if only the Letterhead row has a fusing value, Fusing still
                // shows. The header label is removed, not hidden, so a later successful pass that
                // sets the flag only updates its Text.
                if (fusingFlag) this.label_Fusing.Text = _rsm.GetString("Fusing"); else this.panel_Header.Controls.Remove(this.label_Fusing);
                if (transferFlag) this.label_Transfer.Text = _rsm.GetString("Transfer"); else this.panel_Header.Controls.Remove(this.label_Transfer);
                // The header order here is fusing, transfer, duplex, toner. This differs from the
                // row order, but each header is handled on its own, so the order has no effect.
                if (duplexFlag) this.label_DuplexTransfer.Text = _rsm.GetString("DuplexTransfer"); else this.panel_Header.Controls.Remove(this.label_DuplexTransfer);
                if (tonerFlag) this.label_Toner.Text = _rsm.GetString("Toner"); else this.panel_Header.Controls.Remove(this.label_Toner);

                // The page captions are set last, after rows and headers are settled. Only this
                // set of strings depends on a successful fetch, not on device support.
                this.label_MediaTypes.Text = _resourceMgr.GetString("res_Media_Types");

                this.checkBox_Restore_Modes.Text = _resourceMgr.GetString("res_Restore_Modes");
                this.btnApply.Text = _resourceMgr.GetString("res_Apply");

                // The change flags are cleared after all drop-downs are filled. Any flag raised
                // while the lists were being filled is therefore wiped, and the page starts out
                // unchanged. Each flag covers one whole media row, not a single list.
                _PlainChanged = false;
                _LightChanged = false;
                _IntermediateChanged = false;
                _MidWeightChanged = false;
                _HeavyChanged = false;
                _ExtraHeavyChanged = false;
                _MidWeightGlossyChanged = false;
                _HeavyGlossyChanged = false;
                _ExtraHeavyGlossyChanged = false;
                _CardGlossyChanged = false;
                _LetterheadChanged = false;
                _PreprintedChanged = false;
                _PrepunchedChanged = false;
                _ColoredChanged = false;
                _LabelsChanged = false;
                _EnvelopeChanged = false;
                _HeavyEnvelopeChanged = false;
                _RoughChanged = false;
                _HeavyRoughChanged = false;
                _BondChanged = false;
                _RecycledChanged = false;
                _ToughChanged = false;
                _TransparencyChanged = false;
                _HPmatte90Changed = false;
                _HPmatte105Changed = false;
                _HPmatte120Changed = false;
                _HPmatte160Changed = false;
                _HPsupermatte160Changed = false;
                _HPmatte200Changed = false;
                _HPphotomatte200Changed = false;
                _HPglossy130Changed = false;
                _HPprofglossy130Changed = false;
                _HPglossy160Changed = false;
                _HPsuperglossy160Changed = false;
                _HPtriglossy160Changed = false;
                _HPglossy220Changed = false;
                _HPphoto220Changed = false;

                // Unchecking restore and disabling Apply together leave the page with nothing to
                // send until the user changes something.
                this.checkBox_Restore_Modes.Checked = false;
                this.btnApply.Enabled = false;
            }
        }
        #endregion

    }
}
