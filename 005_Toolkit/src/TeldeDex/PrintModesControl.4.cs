using System.Collections.Specialized;
using System.Globalization;

namespace Toolkit.TeldeDex
{
    public partial class PrintModesControl : System.Windows.Forms.UserControl, Toolkit.AppTools.IToolBarItems, Toolkit.AppTools.IPageSwitch, Toolkit.AppTools.IDeviceError, Toolkit.AppTools.INeedsHelp, Toolkit.AppTools.IRefreshable, Toolkit.AppTools.IPrintablePage
    {
        /// <summary>
        /// Pushes print-mode settings to the device when Apply is clicked. There are two exclusive
        /// paths. If the restore checkbox is ticked, only the restore request is sent and every
        /// combo box edit is ignored. Otherwise, one request carries the five values of each paper
        /// type whose changed flag is set. When the device reports no error, all changed flags, the
        /// restore checkbox and the Apply button are reset together. On error the flags stay set,
        /// so the same paper types are sent again on the next Apply.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            //Gah! All this code is repetitive!!!
            NameValueCollection settings = new NameValueCollection();
            // Cleared first because both paths report through this field. The check after the
            // branches must see only this click's result, not a leftover error from an earlier
            // call.
            _error = null;
            // The restore path takes priority over any edits. A technician who both edits combos
            // and ticks restore gets only the restore, and the edits are then lost when the flags
            // are cleared below.
            if (checkBox_Restore_Modes.Checked)
            {
                // A separate collection, so the restore request carries this single key and
                // nothing built up in the settings collection.
                NameValueCollection postData = new NameValueCollection();
                postData["RestoreExtendedPrintModes"] = "1";
                // The error comes back as text through the out parameter. Null means success, and
                // any other value is later parsed as an integer error code.
                AppTools.AppUtilities.SetDynamicElements(_theDevice, postData, out _error);
                // The page is reloaded only after a successful restore, because the device values
                // have just changed underneath the combo boxes. If the restore fails, the page
                // keeps showing what it showed before.
                if (_error == null)
                {
                    RefreshSettings();
                }
            }
            else
            {
                // Each paper type block runs only when its changed flag is set. This is what
                // limits the request to paper types the technician touched. A block whose flag is
                // clear adds no keys, so the device keeps those values as they are.
                if (_PlainChanged)
                {
                    //Plain
                    object plainfusing = comboBox_Fusing_Plain.SelectedItem;
                    // A selection is written into the model only if the mapper knows it. With no
                    // selection (SelectedItem null) or an unknown item, the value already in
                    // _printModes is kept and sent unchanged rather than being replaced by a
                    // default. The cast to sbyte assumes the mapper stores a boxed sbyte; any
                    // other boxed type would throw InvalidCastException here.
                    if (_PlainFusingMapper.Contains(plainfusing))
                    {
                        _printModes.PlainMediaType.Fusing = (sbyte)_PlainFusingMapper[plainfusing];
                    }
                    // Same rule as for fusing: a selection the mapper does not know leaves the
                    // stored transfer value in place.
                    object plaintransfer = comboBox_Transfer_Plain.SelectedItem;
                    if (_PlainTransferMapper.Contains(plaintransfer))
                    {
                        _printModes.PlainMediaType.Transfer = (sbyte)_PlainTransferMapper[plaintransfer];
                    }
                    // Toner is read from its combo box only when the device reported a toner value
                    // for this paper type. When it did not, the combo box is ignored and the
                    // model's current Toner is still sent below.
                    if (_printModes.PlainMediaType.TonerSpecified)
                    {
                        object plaintoner = comboBox_Toner_Plain.SelectedItem;
                        if (_PlainTonerMapper.Contains(plaintoner))
                        {
                            _printModes.PlainMediaType.Toner = (sbyte)_PlainTonerMapper[plaintoner];
                        }
                    }
                    // Duplex transfer follows the same keep-on-unknown rule as the other settings.
                    object plainduplextransfer = comboBox_DuplexTransfer_Plain.SelectedItem;
                    if (_PlainDuplexTransferMapper.Contains(plainduplextransfer))
                    {
                        _printModes.PlainMediaType.DuplexTransfer = (sbyte)_PlainDuplexTransferMapper[plainduplextransfer];
                    }
                    // All five values are sent for a changed paper type, even if only one combo
                    // box moved. The device therefore always receives a complete set per paper
                    // type. Discharge has no combo box here and is resent exactly as it was read.
                    settings["PlainMediaTypeFusing"] = _printModes.PlainMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["PlainMediaTypeTransfer"] = _printModes.PlainMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["PlainMediaTypeDuplexTransfer"] = _printModes.PlainMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["PlainMediaTypeToner"] = _printModes.PlainMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    // Discharge is never changed on this page. It is included only so the paper
                    // type's record is sent whole.
                    settings["PlainMediaTypeDischarge"] = _printModes.PlainMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Light paper: same pattern as Plain, gated by its own changed flag and read from
                // its own mappers.
                if (_LightChanged)
                {
                    //Light
                    object lightfusing = comboBox_Fusing_Light.SelectedItem;
                    if (_LightFusingMapper.Contains(lightfusing))
                    {
                        _printModes.LightMediaType.Fusing = (sbyte)_LightFusingMapper[lightfusing];
                    }
                    object lighttransfer = comboBox_Transfer_Light.SelectedItem;
                    if (_LightTransferMapper.Contains(lighttransfer))
                    {
                        _printModes.LightMediaType.Transfer = (sbyte)_LightTransferMapper[lighttransfer];
                    }
                    // As with Plain, the toner combo box is read only when the device reported a
                    // toner value for Light.
                    if (_printModes.LightMediaType.TonerSpecified)
                    {
                        object lighttoner = comboBox_Toner_Light.SelectedItem;
                        if (_LightTonerMapper.Contains(lighttoner))
                        {
                            _printModes.LightMediaType.Toner = (sbyte)_LightTonerMapper[lighttoner];
                        }
                    }
                    object lightduplextransfer = comboBox_DuplexTransfer_Light.SelectedItem;
                    if (_LightDuplexTransferMapper.Contains(lightduplextransfer))
                    {
                        _printModes.LightMediaType.DuplexTransfer = (sbyte)_LightDuplexTransferMapper[lightduplextransfer];
                    }
                    // All five Light values go out together, with Discharge passed through
                    // unchanged.
                    settings["LightMediaTypeFusing"] = _printModes.LightMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["LightMediaTypeTransfer"] = _printModes.LightMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["LightMediaTypeDuplexTransfer"] = _printModes.LightMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["LightMediaTypeToner"] = _printModes.LightMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["LightMediaTypeDischarge"] = _printModes.LightMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Intermediate paper: same pattern as Plain.
                if (_IntermediateChanged)
                {
                    //Intermediate
                    object intermediatefusing = comboBox_Fusing_Intermediate.SelectedItem;
                    if (_IntermediateFusingMapper.Contains(intermediatefusing))
                    {
                        _printModes.IntermediateMediaType.Fusing = (sbyte)_IntermediateFusingMapper[intermediatefusing];
                    }
                    object intermediatetransfer = comboBox_Transfer_Intermediate.SelectedItem;
                    if (_IntermediateTransferMapper.Contains(intermediatetransfer))
                    {
                        _printModes.IntermediateMediaType.Transfer = (sbyte)_IntermediateTransferMapper[intermediatetransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Intermediate.
                    if (_printModes.IntermediateMediaType.TonerSpecified)
                    {
                        object intermediatetoner = comboBox_Toner_Intermediate.SelectedItem;
                        if (_IntermediateTonerMapper.Contains(intermediatetoner))
                        {
                            _printModes.IntermediateMediaType.Toner = (sbyte)_IntermediateTonerMapper[intermediatetoner];
                        }
                    }
                    object intermediateduplextransfer = comboBox_DuplexTransfer_Intermediate.SelectedItem;
                    if (_IntermediateDuplexTransferMapper.Contains(intermediateduplextransfer))
                    {
                        _printModes.IntermediateMediaType.DuplexTransfer = (sbyte)_IntermediateDuplexTransferMapper[intermediateduplextransfer];
                    }
                    // Complete five-value record for Intermediate.
                    settings["IntermediateMediaTypeFusing"] = _printModes.IntermediateMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["IntermediateMediaTypeTransfer"] = _printModes.IntermediateMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["IntermediateMediaTypeDuplexTransfer"] = _printModes.IntermediateMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["IntermediateMediaTypeToner"] = _printModes.IntermediateMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["IntermediateMediaTypeDischarge"] = _printModes.IntermediateMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // MidWeight paper: same pattern as Plain.
                if (_MidWeightChanged)
                {
                    //MidWeight
                    object midweightfusing = comboBox_Fusing_MidWeight.SelectedItem;
                    if (_MidWeightFusingMapper.Contains(midweightfusing))
                    {
                        _printModes.MidWeightMediaType.Fusing = (sbyte)_MidWeightFusingMapper[midweightfusing];
                    }
                    object midweighttransfer = comboBox_Transfer_MidWeight.SelectedItem;
                    if (_MidWeightTransferMapper.Contains(midweighttransfer))
                    {
                        _printModes.MidWeightMediaType.Transfer = (sbyte)_MidWeightTransferMapper[midweighttransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for MidWeight.
                    if (_printModes.MidWeightMediaType.TonerSpecified)
                    {
                        object midweighttoner = comboBox_Toner_MidWeight.SelectedItem;
                        if (_MidWeightTonerMapper.Contains(midweighttoner))
                        {
                            _printModes.MidWeightMediaType.Toner = (sbyte)_MidWeightTonerMapper[midweighttoner];
                        }
                    }
                    object midweightduplextransfer = comboBox_DuplexTransfer_MidWeight.SelectedItem;
                    if (_MidWeightDuplexTransferMapper.Contains(midweightduplextransfer))
                    {
                        _printModes.MidWeightMediaType.DuplexTransfer = (sbyte)_MidWeightDuplexTransferMapper[midweightduplextransfer];
                    }
                    // Complete five-value record for MidWeight.
                    settings["MidWeightMediaTypeFusing"] = _printModes.MidWeightMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightMediaTypeTransfer"] = _printModes.MidWeightMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightMediaTypeDuplexTransfer"] = _printModes.MidWeightMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightMediaTypeToner"] = _printModes.MidWeightMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightMediaTypeDischarge"] = _printModes.MidWeightMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Heavy paper: same pattern as Plain.
                if (_HeavyChanged)
                {
                    //Heavy
                    object heavyfusing = comboBox_Fusing_Heavy.SelectedItem;
                    if (_HeavyFusingMapper.Contains(heavyfusing))
                    {
                        _printModes.HeavyMediaType.Fusing = (sbyte)_HeavyFusingMapper[heavyfusing];
                    }
                    object heavytransfer = comboBox_Transfer_Heavy.SelectedItem;
                    if (_HeavyTransferMapper.Contains(heavytransfer))
                    {
                        _printModes.HeavyMediaType.Transfer = (sbyte)_HeavyTransferMapper[heavytransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Heavy.
                    if (_printModes.HeavyMediaType.TonerSpecified)
                    {
                        object heavytoner = comboBox_Toner_Heavy.SelectedItem;
                        if (_HeavyTonerMapper.Contains(heavytoner))
                        {
                            _printModes.HeavyMediaType.Toner = (sbyte)_HeavyTonerMapper[heavytoner];
                        }
                    }
                    object heavyduplextransfer = comboBox_DuplexTransfer_Heavy.SelectedItem;
                    if (_HeavyDuplexTransferMapper.Contains(heavyduplextransfer))
                    {
                        _printModes.HeavyMediaType.DuplexTransfer = (sbyte)_HeavyDuplexTransferMapper[heavyduplextransfer];
                    }
                    // Complete five-value record for Heavy.
                    settings["HeavyMediaTypeFusing"] = _printModes.HeavyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyMediaTypeTransfer"] = _printModes.HeavyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyMediaTypeDuplexTransfer"] = _printModes.HeavyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyMediaTypeToner"] = _printModes.HeavyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyMediaTypeDischarge"] = _printModes.HeavyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // ExtraHeavy paper: same pattern as Plain.
                if (_ExtraHeavyChanged)
                {
                    //ExtraHeavy
                    object extraheavyfusing = comboBox_Fusing_ExtraHeavy.SelectedItem;
                    if (_ExtraHeavyFusingMapper.Contains(extraheavyfusing))
                    {
                        _printModes.ExtraHeavyMediaType.Fusing = (sbyte)_ExtraHeavyFusingMapper[extraheavyfusing];
                    }
                    object extraheavytransfer = comboBox_Transfer_ExtraHeavy.SelectedItem;
                    if (_ExtraHeavyTransferMapper.Contains(extraheavytransfer))
                    {
                        _printModes.ExtraHeavyMediaType.Transfer = (sbyte)_ExtraHeavyTransferMapper[extraheavytransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for ExtraHeavy.
                    if (_printModes.ExtraHeavyMediaType.TonerSpecified)
                    {
                        object extraheavytoner = comboBox_Toner_ExtraHeavy.SelectedItem;
                        if (_ExtraHeavyTonerMapper.Contains(extraheavytoner))
                        {
                            _printModes.ExtraHeavyMediaType.Toner = (sbyte)_ExtraHeavyTonerMapper[extraheavytoner];
                        }
                    }
                    object extraheavyduplextransfer = comboBox_DuplexTransfer_ExtraHeavy.SelectedItem;
                    if (_ExtraHeavyDuplexTransferMapper.Contains(extraheavyduplextransfer))
                    {
                        _printModes.ExtraHeavyMediaType.DuplexTransfer = (sbyte)_ExtraHeavyDuplexTransferMapper[extraheavyduplextransfer];
                    }
                    // Complete five-value record for ExtraHeavy.
                    settings["ExtraHeavyMediaTypeFusing"] = _printModes.ExtraHeavyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyMediaTypeTransfer"] = _printModes.ExtraHeavyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyMediaTypeDuplexTransfer"] = _printModes.ExtraHeavyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyMediaTypeToner"] = _printModes.ExtraHeavyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyMediaTypeDischarge"] = _printModes.ExtraHeavyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // MidWeightGlossy paper: same pattern as Plain.
                if (_MidWeightGlossyChanged)
                {
                    //MidWeightGlossy
                    object midweightGlossyfusing = comboBox_Fusing_MidWeightGlossy.SelectedItem;
                    if (_MidWeightGlossyFusingMapper.Contains(midweightGlossyfusing))
                    {
                        _printModes.MidWeightGlossyMediaType.Fusing = (sbyte)_MidWeightGlossyFusingMapper[midweightGlossyfusing];
                    }
                    object midweightGlossytransfer = comboBox_Transfer_MidWeightGlossy.SelectedItem;
                    if (_MidWeightGlossyTransferMapper.Contains(midweightGlossytransfer))
                    {
                        _printModes.MidWeightGlossyMediaType.Transfer = (sbyte)_MidWeightGlossyTransferMapper[midweightGlossytransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for MidWeightGlossy.
                    if (_printModes.MidWeightGlossyMediaType.TonerSpecified)
                    {
                        object midweightGlossytoner = comboBox_Toner_MidWeightGlossy.SelectedItem;
                        if (_MidWeightGlossyTonerMapper.Contains(midweightGlossytoner))
                        {
                            _printModes.MidWeightGlossyMediaType.Toner = (sbyte)_MidWeightGlossyTonerMapper[midweightGlossytoner];
                        }
                    }
                    object midweightGlossyduplextransfer = comboBox_DuplexTransfer_MidWeightGlossy.SelectedItem;
                    if (_MidWeightGlossyDuplexTransferMapper.Contains(midweightGlossyduplextransfer))
                    {
                        _printModes.MidWeightGlossyMediaType.DuplexTransfer = (sbyte)_MidWeightGlossyDuplexTransferMapper[midweightGlossyduplextransfer];
                    }
                    // Complete five-value record for MidWeightGlossy.
                    settings["MidWeightGlossyMediaTypeFusing"] = _printModes.MidWeightGlossyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightGlossyMediaTypeTransfer"] = _printModes.MidWeightGlossyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightGlossyMediaTypeDuplexTransfer"] = _printModes.MidWeightGlossyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightGlossyMediaTypeToner"] = _printModes.MidWeightGlossyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightGlossyMediaTypeDischarge"] = _printModes.MidWeightGlossyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HeavyGlossy paper: same pattern as Plain.
                if (_HeavyGlossyChanged)
                {
                    //HeavyGlossy
                    object heavyGlossyfusing = comboBox_Fusing_HeavyGlossy.SelectedItem;
                    if (_HeavyGlossyFusingMapper.Contains(heavyGlossyfusing))
                    {
                        _printModes.HeavyGlossyMediaType.Fusing = (sbyte)_HeavyGlossyFusingMapper[heavyGlossyfusing];
                    }
                    object heavyGlossytransfer = comboBox_Transfer_HeavyGlossy.SelectedItem;
                    if (_HeavyGlossyTransferMapper.Contains(heavyGlossytransfer))
                    {
                        _printModes.HeavyGlossyMediaType.Transfer = (sbyte)_HeavyGlossyTransferMapper[heavyGlossytransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HeavyGlossy.
                    if (_printModes.HeavyGlossyMediaType.TonerSpecified)
                    {
                        object heavyGlossytoner = comboBox_Toner_HeavyGlossy.SelectedItem;
                        if (_HeavyGlossyTonerMapper.Contains(heavyGlossytoner))
                        {
                            _printModes.HeavyGlossyMediaType.Toner = (sbyte)_HeavyGlossyTonerMapper[heavyGlossytoner];
                        }
                    }
                    object heavyGlossyduplextransfer = comboBox_DuplexTransfer_HeavyGlossy.SelectedItem;
                    if (_HeavyGlossyDuplexTransferMapper.Contains(heavyGlossyduplextransfer))
                    {
                        _printModes.HeavyGlossyMediaType.DuplexTransfer = (sbyte)_HeavyGlossyDuplexTransferMapper[heavyGlossyduplextransfer];
                    }
                    // Complete five-value record for HeavyGlossy.
                    settings["HeavyGlossyMediaTypeFusing"] = _printModes.HeavyGlossyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyGlossyMediaTypeTransfer"] = _printModes.HeavyGlossyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyGlossyMediaTypeDuplexTransfer"] = _printModes.HeavyGlossyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyGlossyMediaTypeToner"] = _printModes.HeavyGlossyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyGlossyMediaTypeDischarge"] = _printModes.HeavyGlossyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // ExtraHeavyGlossy paper: same pattern as Plain.
                if (_ExtraHeavyGlossyChanged)
                {
                    //ExtraHeavyGlossy
                    object extraheavyGlossyfusing = comboBox_Fusing_ExtraHeavyGlossy.SelectedItem;
                    if (_ExtraHeavyGlossyFusingMapper.Contains(extraheavyGlossyfusing))
                    {
                        _printModes.ExtraHeavyGlossyMediaType.Fusing = (sbyte)_ExtraHeavyGlossyFusingMapper[extraheavyGlossyfusing];
                    }
                    object extraheavyGlossytransfer = comboBox_Transfer_ExtraHeavyGlossy.SelectedItem;
                    if (_ExtraHeavyGlossyTransferMapper.Contains(extraheavyGlossytransfer))
                    {
                        _printModes.ExtraHeavyGlossyMediaType.Transfer = (sbyte)_ExtraHeavyGlossyTransferMapper[extraheavyGlossytransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for ExtraHeavyGlossy.
                    if (_printModes.ExtraHeavyGlossyMediaType.TonerSpecified)
                    {
                        object extraheavyGlossytoner = comboBox_Toner_ExtraHeavyGlossy.SelectedItem;
                        if (_ExtraHeavyGlossyTonerMapper.Contains(extraheavyGlossytoner))
                        {
                            _printModes.ExtraHeavyGlossyMediaType.Toner = (sbyte)_ExtraHeavyGlossyTonerMapper[extraheavyGlossytoner];
                        }
                    }
                    object extraheavyGlossyduplextransfer = comboBox_DuplexTransfer_ExtraHeavyGlossy.SelectedItem;
                    if (_ExtraHeavyGlossyDuplexTransferMapper.Contains(extraheavyGlossyduplextransfer))
                    {
                        _printModes.ExtraHeavyGlossyMediaType.DuplexTransfer = (sbyte)_ExtraHeavyGlossyDuplexTransferMapper[extraheavyGlossyduplextransfer];
                    }
                    // Complete five-value record for ExtraHeavyGlossy.
                    settings["ExtraHeavyGlossyMediaTypeFusing"] = _printModes.ExtraHeavyGlossyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyGlossyMediaTypeTransfer"] = _printModes.ExtraHeavyGlossyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyGlossyMediaTypeDuplexTransfer"] = _printModes.ExtraHeavyGlossyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyGlossyMediaTypeToner"] = _printModes.ExtraHeavyGlossyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyGlossyMediaTypeDischarge"] = _printModes.ExtraHeavyGlossyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // CardGlossy paper: same pattern as Plain.
                if (_CardGlossyChanged)
                {
                    //CardGlossy
                    object Cardglossyfusing = comboBox_Fusing_CardGlossy.SelectedItem;
                    if (_CardGlossyFusingMapper.Contains(Cardglossyfusing))
                    {
                        _printModes.CardGlossyMediaType.Fusing = (sbyte)_CardGlossyFusingMapper[Cardglossyfusing];
                    }
                    object Cardglossytransfer = comboBox_Transfer_CardGlossy.SelectedItem;
                    if (_CardGlossyTransferMapper.Contains(Cardglossytransfer))
                    {
                        _printModes.CardGlossyMediaType.Transfer = (sbyte)_CardGlossyTransferMapper[Cardglossytransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for CardGlossy.
                    if (_printModes.CardGlossyMediaType.TonerSpecified)
                    {
                        object Cardglossytoner = comboBox_Toner_CardGlossy.SelectedItem;
                        if (_CardGlossyTonerMapper.Contains(Cardglossytoner))
                        {
                            _printModes.CardGlossyMediaType.Toner = (sbyte)_CardGlossyTonerMapper[Cardglossytoner];
                        }
                    }
                    object Cardglossyduplextransfer = comboBox_DuplexTransfer_CardGlossy.SelectedItem;
                    if (_CardGlossyDuplexTransferMapper.Contains(Cardglossyduplextransfer))
                    {
                        _printModes.CardGlossyMediaType.DuplexTransfer = (sbyte)_CardGlossyDuplexTransferMapper[Cardglossyduplextransfer];
                    }
                    // Complete five-value record for CardGlossy.
                    settings["CardGlossyMediaTypeFusing"] = _printModes.CardGlossyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["CardGlossyMediaTypeTransfer"] = _printModes.CardGlossyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["CardGlossyMediaTypeDuplexTransfer"] = _printModes.CardGlossyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["CardGlossyMediaTypeToner"] = _printModes.CardGlossyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["CardGlossyMediaTypeDischarge"] = _printModes.CardGlossyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Letterhead paper: same pattern as Plain.
                if (_LetterheadChanged)
                {
                    //Letterhead
                    object letterheadfusing = comboBox_Fusing_Letterhead.SelectedItem;
                    if (_LetterheadFusingMapper.Contains(letterheadfusing))
                    {
                        _printModes.LetterheadMediaType.Fusing = (sbyte)_LetterheadFusingMapper[letterheadfusing];
                    }
                    object letterheadtransfer = comboBox_Transfer_Letterhead.SelectedItem;
                    if (_LetterheadTransferMapper.Contains(letterheadtransfer))
                    {
                        _printModes.LetterheadMediaType.Transfer = (sbyte)_LetterheadTransferMapper[letterheadtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Letterhead.
                    if (_printModes.LetterheadMediaType.TonerSpecified)
                    {
                        object letterheadtoner = comboBox_Toner_Letterhead.SelectedItem;
                        if (_LetterheadTonerMapper.Contains(letterheadtoner))
                        {
                            _printModes.LetterheadMediaType.Toner = (sbyte)_LetterheadTonerMapper[letterheadtoner];
                        }
                    }
                    object letterheadduplextransfer = comboBox_DuplexTransfer_Letterhead.SelectedItem;
                    if (_LetterheadDuplexTransferMapper.Contains(letterheadduplextransfer))
                    {
                        _printModes.LetterheadMediaType.DuplexTransfer = (sbyte)_LetterheadDuplexTransferMapper[letterheadduplextransfer];
                    }
                    // Complete five-value record for Letterhead.
                    settings["LetterheadMediaTypeFusing"] = _printModes.LetterheadMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["LetterheadMediaTypeTransfer"] = _printModes.LetterheadMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["LetterheadMediaTypeDuplexTransfer"] = _printModes.LetterheadMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["LetterheadMediaTypeToner"] = _printModes.LetterheadMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["LetterheadMediaTypeDischarge"] = _printModes.LetterheadMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Preprinted paper: same pattern as Plain.
                if (_PreprintedChanged)
                {
                    //Preprinted
                    object preprintedfusing = comboBox_Fusing_Preprinted.SelectedItem;
                    if (_PreprintedFusingMapper.Contains(preprintedfusing))
                    {
                        _printModes.PreprintedMediaType.Fusing = (sbyte)_PreprintedFusingMapper[preprintedfusing];
                    }
                    object preprintedtransfer = comboBox_Transfer_Preprinted.SelectedItem;
                    if (_PreprintedTransferMapper.Contains(preprintedtransfer))
                    {
                        _printModes.PreprintedMediaType.Transfer = (sbyte)_PreprintedTransferMapper[preprintedtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Preprinted.
                    if (_printModes.PreprintedMediaType.TonerSpecified)
                    {
                        object preprintedtoner = comboBox_Toner_Preprinted.SelectedItem;
                        if (_PreprintedTonerMapper.Contains(preprintedtoner))
                        {
                            _printModes.PreprintedMediaType.Toner = (sbyte)_PreprintedTonerMapper[preprintedtoner];
                        }
                    }
                    object preprintedduplextransfer = comboBox_DuplexTransfer_Preprinted.SelectedItem;
                    if (_PreprintedDuplexTransferMapper.Contains(preprintedduplextransfer))
                    {
                        _printModes.PreprintedMediaType.DuplexTransfer = (sbyte)_PreprintedDuplexTransferMapper[preprintedduplextransfer];
                    }
                    // Complete five-value record for Preprinted.
                    settings["PreprintedMediaTypeFusing"] = _printModes.PreprintedMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["PreprintedMediaTypeTransfer"] = _printModes.PreprintedMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["PreprintedMediaTypeDuplexTransfer"] = _printModes.PreprintedMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["PreprintedMediaTypeToner"] = _printModes.PreprintedMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["PreprintedMediaTypeDischarge"] = _printModes.PreprintedMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Prepunched paper: same pattern as Plain.
                if (_PrepunchedChanged)
                {
                    //Prepunched
                    object prepunchedfusing = comboBox_Fusing_Prepunched.SelectedItem;
                    if (_PrepunchedFusingMapper.Contains(prepunchedfusing))
                    {
                        _printModes.PrepunchedMediaType.Fusing = (sbyte)_PrepunchedFusingMapper[prepunchedfusing];
                    }
                    object prepunchedtransfer = comboBox_Transfer_Prepunched.SelectedItem;
                    if (_PrepunchedTransferMapper.Contains(prepunchedtransfer))
                    {
                        _printModes.PrepunchedMediaType.Transfer = (sbyte)_PrepunchedTransferMapper[prepunchedtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Prepunched.
                    if (_printModes.PrepunchedMediaType.TonerSpecified)
                    {
                        object prepunchedtoner = comboBox_Toner_Prepunched.SelectedItem;
                        if (_PrepunchedTonerMapper.Contains(prepunchedtoner))
                        {
                            _printModes.PrepunchedMediaType.Toner = (sbyte)_PrepunchedTonerMapper[prepunchedtoner];
                        }
                    }
                    object prepunchedduplextransfer = comboBox_DuplexTransfer_Prepunched.SelectedItem;
                    if (_PrepunchedDuplexTransferMapper.Contains(prepunchedduplextransfer))
                    {
                        _printModes.PrepunchedMediaType.DuplexTransfer = (sbyte)_PrepunchedDuplexTransferMapper[prepunchedduplextransfer];
                    }
                    // Complete five-value record for Prepunched.
                    settings["PrepunchedMediaTypeFusing"] = _printModes.PrepunchedMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["PrepunchedMediaTypeTransfer"] = _printModes.PrepunchedMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["PrepunchedMediaTypeDuplexTransfer"] = _printModes.PrepunchedMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["PrepunchedMediaTypeToner"] = _printModes.PrepunchedMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["PrepunchedMediaTypeDischarge"] = _printModes.PrepunchedMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Colored paper: same pattern as Plain. Fusing is looked up in
                // _ColoredFusingMapper. Transfer, toner and duplex transfer are looked up in the
                // _Color... mappers, so renaming either set must keep these lookups matched to the
                // combo boxes they serve.
                if (_ColoredChanged)
                {
                    //Colored
                    object coloredfusing = comboBox_Fusing_Colored.SelectedItem;
                    if (_ColoredFusingMapper.Contains(coloredfusing))
                    {
                        _printModes.ColoredMediaType.Fusing = (sbyte)_ColoredFusingMapper[coloredfusing];
                    }
                    object coloredtransfer = comboBox_Transfer_Colored.SelectedItem;
                    // Looked up in _ColorTransferMapper, not in a _Colored-named mapper.
                    if (_ColorTransferMapper.Contains(coloredtransfer))
                    {
                        _printModes.ColoredMediaType.Transfer = (sbyte)_ColorTransferMapper[coloredtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Colored.
                    if (_printModes.ColoredMediaType.TonerSpecified)
                    {
                        object coloredtoner = comboBox_Toner_Colored.SelectedItem;
                        if (_ColorTonerMapper.Contains(coloredtoner))
                        {
                            _printModes.ColoredMediaType.Toner = (sbyte)_ColorTonerMapper[coloredtoner];
                        }
                    }
                    object coloredduplextransfer = comboBox_DuplexTransfer_Colored.SelectedItem;
                    if (_ColorDuplexTransferMapper.Contains(coloredduplextransfer))
                    {
                        _printModes.ColoredMediaType.DuplexTransfer = (sbyte)_ColorDuplexTransferMapper[coloredduplextransfer];
                    }
                    // Complete five-value record for Colored.
                    settings["ColoredMediaTypeFusing"] = _printModes.ColoredMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["ColoredMediaTypeTransfer"] = _printModes.ColoredMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["ColoredMediaTypeDuplexTransfer"] = _printModes.ColoredMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["ColoredMediaTypeToner"] = _printModes.ColoredMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["ColoredMediaTypeDischarge"] = _printModes.ColoredMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Labels: same pattern as Plain.
                if (_LabelsChanged)
                {
                    //Labels
                    object labelsfusing = comboBox_Fusing_Labels.SelectedItem;
                    if (_LabelsFusingMapper.Contains(labelsfusing))
                    {
                        _printModes.LabelsMediaType.Fusing = (sbyte)_LabelsFusingMapper[labelsfusing];
                    }
                    object labelstransfer = comboBox_Transfer_Labels.SelectedItem;
                    if (_LabelsTransferMapper.Contains(labelstransfer))
                    {
                        _printModes.LabelsMediaType.Transfer = (sbyte)_LabelsTransferMapper[labelstransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Labels.
                    if (_printModes.LabelsMediaType.TonerSpecified)
                    {
                        object labelstoner = comboBox_Toner_Labels.SelectedItem;
                        if (_LabelsTonerMapper.Contains(labelstoner))
                        {
                            _printModes.LabelsMediaType.Toner = (sbyte)_LabelsTonerMapper[labelstoner];
                        }
                    }
                    object labelsduplextransfer = comboBox_DuplexTransfer_Labels.SelectedItem;
                    if (_LabelsDuplexTransferMapper.Contains(labelsduplextransfer))
                    {
                        _printModes.LabelsMediaType.DuplexTransfer = (sbyte)_LabelsDuplexTransferMapper[labelsduplextransfer];
                    }
                    // Complete five-value record for Labels.
                    settings["LabelsMediaTypeFusing"] = _printModes.LabelsMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["LabelsMediaTypeTransfer"] = _printModes.LabelsMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["LabelsMediaTypeDuplexTransfer"] = _printModes.LabelsMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["LabelsMediaTypeToner"] = _printModes.LabelsMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["LabelsMediaTypeDischarge"] = _printModes.LabelsMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Envelope: same pattern as Plain.
                if (_EnvelopeChanged)
                {
                    //Envelope
                    object envelopefusing = comboBox_Fusing_Envelope.SelectedItem;
                    if (_EnvelopeFusingMapper.Contains(envelopefusing))
                    {
                        _printModes.EnvelopeMediaType.Fusing = (sbyte)_EnvelopeFusingMapper[envelopefusing];
                    }
                    object envelopetransfer = comboBox_Transfer_Envelope.SelectedItem;
                    if (_EnvelopeTransferMapper.Contains(envelopetransfer))
                    {
                        _printModes.EnvelopeMediaType.Transfer = (sbyte)_EnvelopeTransferMapper[envelopetransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Envelope.
                    if (_printModes.EnvelopeMediaType.TonerSpecified)
                    {
                        object envelopetoner = comboBox_Toner_Envelope.SelectedItem;
                        if (_EnvelopeTonerMapper.Contains(envelopetoner))
                        {
                            _printModes.EnvelopeMediaType.Toner = (sbyte)_EnvelopeTonerMapper[envelopetoner];
                        }
                    }
                    object envelopeduplextransfer = comboBox_DuplexTransfer_Envelope.SelectedItem;
                    if (_EnvelopeDuplexTransferMapper.Contains(envelopeduplextransfer))
                    {
                        _printModes.EnvelopeMediaType.DuplexTransfer = (sbyte)_EnvelopeDuplexTransferMapper[envelopeduplextransfer];
                    }
                    // Complete five-value record for Envelope.
                    settings["EnvelopeMediaTypeFusing"] = _printModes.EnvelopeMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["EnvelopeMediaTypeTransfer"] = _printModes.EnvelopeMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["EnvelopeMediaTypeDuplexTransfer"] = _printModes.EnvelopeMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["EnvelopeMediaTypeToner"] = _printModes.EnvelopeMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["EnvelopeMediaTypeDischarge"] = _printModes.EnvelopeMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HeavyEnvelope: same pattern as Plain.
                if (_HeavyEnvelopeChanged)
                {
                    //HeavyEnvelope
                    object heavyenvelopefusing = comboBox_Fusing_HeavyEnvelope.SelectedItem;
                    if (_HeavyEnvelopeFusingMapper.Contains(heavyenvelopefusing))
                    {
                        _printModes.HeavyEnvelopeMediaType.Fusing = (sbyte)_HeavyEnvelopeFusingMapper[heavyenvelopefusing];
                    }
                    object heavyenvelopetransfer = comboBox_Transfer_HeavyEnvelope.SelectedItem;
                    if (_HeavyEnvelopeTransferMapper.Contains(heavyenvelopetransfer))
                    {
                        _printModes.HeavyEnvelopeMediaType.Transfer = (sbyte)_HeavyEnvelopeTransferMapper[heavyenvelopetransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HeavyEnvelope.
                    if (_printModes.HeavyEnvelopeMediaType.TonerSpecified)
                    {
                        object heavyenvelopetoner = comboBox_Toner_HeavyEnvelope.SelectedItem;
                        if (_HeavyEnvelopeTonerMapper.Contains(heavyenvelopetoner))
                        {
                            _printModes.HeavyEnvelopeMediaType.Toner = (sbyte)_HeavyEnvelopeTonerMapper[heavyenvelopetoner];
                        }
                    }
                    object heavyenvelopeduplextransfer = comboBox_DuplexTransfer_HeavyEnvelope.SelectedItem;
                    if (_HeavyEnvelopeDuplexTransferMapper.Contains(heavyenvelopeduplextransfer))
                    {
                        _printModes.HeavyEnvelopeMediaType.DuplexTransfer = (sbyte)_HeavyEnvelopeDuplexTransferMapper[heavyenvelopeduplextransfer];
                    }
                    // Complete five-value record for HeavyEnvelope.
                    settings["HeavyEnvelopeMediaTypeFusing"] = _printModes.HeavyEnvelopeMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyEnvelopeMediaTypeTransfer"] = _printModes.HeavyEnvelopeMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyEnvelopeMediaTypeDuplexTransfer"] = _printModes.HeavyEnvelopeMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyEnvelopeMediaTypeToner"] = _printModes.HeavyEnvelopeMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyEnvelopeMediaTypeDischarge"] = _printModes.HeavyEnvelopeMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Rough paper: same pattern as Plain.
                if (_RoughChanged)
                {
                    //Rough
                    object roughfusing = comboBox_Fusing_Rough.SelectedItem;
                    if (_RoughFusingMapper.Contains(roughfusing))
                    {
                        _printModes.RoughMediaType.Fusing = (sbyte)_RoughFusingMapper[roughfusing];
                    }
                    object roughtransfer = comboBox_Transfer_Rough.SelectedItem;
                    if (_RoughTransferMapper.Contains(roughtransfer))
                    {
                        _printModes.RoughMediaType.Transfer = (sbyte)_RoughTransferMapper[roughtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Rough.
                    if (_printModes.RoughMediaType.TonerSpecified)
                    {
                        object roughtoner = comboBox_Toner_Rough.SelectedItem;
                        if (_RoughTonerMapper.Contains(roughtoner))
                        {
                            _printModes.RoughMediaType.Toner = (sbyte)_RoughTonerMapper[roughtoner];
                        }
                    }
                    object roughduplextransfer = comboBox_DuplexTransfer_Rough.SelectedItem;
                    if (_RoughDuplexTransferMapper.Contains(roughduplextransfer))
                    {
                        _printModes.RoughMediaType.DuplexTransfer = (sbyte)_RoughDuplexTransferMapper[roughduplextransfer];
                    }
                    // Complete five-value record for Rough.
                    settings["RoughMediaTypeFusing"] = _printModes.RoughMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["RoughMediaTypeTransfer"] = _printModes.RoughMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["RoughMediaTypeDuplexTransfer"] = _printModes.RoughMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["RoughMediaTypeToner"] = _printModes.RoughMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["RoughMediaTypeDischarge"] = _printModes.RoughMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HeavyRough paper: same pattern as Plain.
                if (_HeavyRoughChanged)
                {
                    //HeavyRough
                    object heavyroughfusing = comboBox_Fusing_HeavyRough.SelectedItem;
                    if (_HeavyRoughFusingMapper.Contains(heavyroughfusing))
                    {
                        _printModes.HeavyRoughMediaType.Fusing = (sbyte)_HeavyRoughFusingMapper[heavyroughfusing];
                    }
                    object heavyroughtransfer = comboBox_Transfer_HeavyRough.SelectedItem;
                    if (_HeavyRoughTransferMapper.Contains(heavyroughtransfer))
                    {
                        _printModes.HeavyRoughMediaType.Transfer = (sbyte)_HeavyRoughTransferMapper[heavyroughtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HeavyRough.
                    if (_printModes.HeavyRoughMediaType.TonerSpecified)
                    {
                        object heavyroughtoner = comboBox_Toner_HeavyRough.SelectedItem;
                        if (_HeavyRoughTonerMapper.Contains(heavyroughtoner))
                        {
                            _printModes.HeavyRoughMediaType.Toner = (sbyte)_HeavyRoughTonerMapper[heavyroughtoner];
                        }
                    }
                    object heavyroughduplextransfer = comboBox_DuplexTransfer_HeavyRough.SelectedItem;
                    if (_HeavyRoughDuplexTransferMapper.Contains(heavyroughduplextransfer))
                    {
                        _printModes.HeavyRoughMediaType.DuplexTransfer = (sbyte)_HeavyRoughDuplexTransferMapper[heavyroughduplextransfer];
                    }
                    // Complete five-value record for HeavyRough.
                    settings["HeavyRoughMediaTypeFusing"] = _printModes.HeavyRoughMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyRoughMediaTypeTransfer"] = _printModes.HeavyRoughMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyRoughMediaTypeDuplexTransfer"] = _printModes.HeavyRoughMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyRoughMediaTypeToner"] = _printModes.HeavyRoughMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyRoughMediaTypeDischarge"] = _printModes.HeavyRoughMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Bond paper: same pattern as Plain.
                if (_BondChanged)
                {
                    //Bond
                    object bondfusing = comboBox_Fusing_Bond.SelectedItem;
                    if (_BondFusingMapper.Contains(bondfusing))
                    {
                        _printModes.BondMediaType.Fusing = (sbyte)_BondFusingMapper[bondfusing];
                    }
                    object bondtransfer = comboBox_Transfer_Bond.SelectedItem;
                    if (_BondTransferMapper.Contains(bondtransfer))
                    {
                        _printModes.BondMediaType.Transfer = (sbyte)_BondTransferMapper[bondtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Bond.
                    if (_printModes.BondMediaType.TonerSpecified)
                    {
                        object bondtoner = comboBox_Toner_Bond.SelectedItem;
                        if (_BondTonerMapper.Contains(bondtoner))
                        {
                            _printModes.BondMediaType.Toner = (sbyte)_BondTonerMapper[bondtoner];
                        }
                    }
                    object bondduplextransfer = comboBox_DuplexTransfer_Bond.SelectedItem;
                    if (_BondDuplexTransferMapper.Contains(bondduplextransfer))
                    {
                        _printModes.BondMediaType.DuplexTransfer = (sbyte)_BondDuplexTransferMapper[bondduplextransfer];
                    }
                    // Complete five-value record for Bond.
                    settings["BondMediaTypeFusing"] = _printModes.BondMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["BondMediaTypeTransfer"] = _printModes.BondMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["BondMediaTypeDuplexTransfer"] = _printModes.BondMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["BondMediaTypeToner"] = _printModes.BondMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["BondMediaTypeDischarge"] = _printModes.BondMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Recycled paper: same pattern as Plain.
                if (_RecycledChanged)
                {
                    //Recycled
                    object recycledfusing = comboBox_Fusing_Recycled.SelectedItem;
                    if (_RecycledFusingMapper.Contains(recycledfusing))
                    {
                        _printModes.RecycledMediaType.Fusing = (sbyte)_RecycledFusingMapper[recycledfusing];
                    }
                    object recycledtransfer = comboBox_Transfer_Recycled.SelectedItem;
                    if (_RecycledTransferMapper.Contains(recycledtransfer))
                    {
                        _printModes.RecycledMediaType.Transfer = (sbyte)_RecycledTransferMapper[recycledtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Recycled.
                    if (_printModes.RecycledMediaType.TonerSpecified)
                    {
                        object recycledtoner = comboBox_Toner_Recycled.SelectedItem;
                        if (_RecycledTonerMapper.Contains(recycledtoner))
                        {
                            _printModes.RecycledMediaType.Toner = (sbyte)_RecycledTonerMapper[recycledtoner];
                        }
                    }
                    object recycledduplextransfer = comboBox_DuplexTransfer_Recycled.SelectedItem;
                    if (_RecycledDuplexTransferMapper.Contains(recycledduplextransfer))
                    {
                        _printModes.RecycledMediaType.DuplexTransfer = (sbyte)_RecycledDuplexTransferMapper[recycledduplextransfer];
                    }
                    // Complete five-value record for Recycled.
                    settings["RecycledMediaTypeFusing"] = _printModes.RecycledMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["RecycledMediaTypeTransfer"] = _printModes.RecycledMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["RecycledMediaTypeDuplexTransfer"] = _printModes.RecycledMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["RecycledMediaTypeToner"] = _printModes.RecycledMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["RecycledMediaTypeDischarge"] = _printModes.RecycledMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Tough paper: same pattern as Plain.
                if (_ToughChanged)
                {
                    //Tough
                    object toughfusing = comboBox_Fusing_Tough.SelectedItem;
                    if (_ToughFusingMapper.Contains(toughfusing))
                    {
                        _printModes.ToughMediaType.Fusing = (sbyte)_ToughFusingMapper[toughfusing];
                    }
                    object toughtransfer = comboBox_Transfer_Tough.SelectedItem;
                    if (_ToughTransferMapper.Contains(toughtransfer))
                    {
                        _printModes.ToughMediaType.Transfer = (sbyte)_ToughTransferMapper[toughtransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Tough.
                    if (_printModes.ToughMediaType.TonerSpecified)
                    {
                        object toughtoner = comboBox_Toner_Tough.SelectedItem;
                        if (_ToughTonerMapper.Contains(toughtoner))
                        {
                            _printModes.ToughMediaType.Toner = (sbyte)_ToughTonerMapper[toughtoner];
                        }
                    }
                    object toughduplextransfer = comboBox_DuplexTransfer_Tough.SelectedItem;
                    if (_ToughDuplexTransferMapper.Contains(toughduplextransfer))
                    {
                        _printModes.ToughMediaType.DuplexTransfer = (sbyte)_ToughDuplexTransferMapper[toughduplextransfer];
                    }
                    // Complete five-value record for Tough.
                    settings["ToughMediaTypeFusing"] = _printModes.ToughMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["ToughMediaTypeTransfer"] = _printModes.ToughMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["ToughMediaTypeDuplexTransfer"] = _printModes.ToughMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["ToughMediaTypeToner"] = _printModes.ToughMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["ToughMediaTypeDischarge"] = _printModes.ToughMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Transparency: same pattern as Plain.
                if (_TransparencyChanged)
                {
                    //Transparency
                    object transparencyfusing = comboBox_Fusing_Transparency.SelectedItem;
                    if (_TransparencyFusingMapper.Contains(transparencyfusing))
                    {
                        _printModes.TransparencyMediaType.Fusing = (sbyte)_TransparencyFusingMapper[transparencyfusing];
                    }
                    object transparencytransfer = comboBox_Transfer_Transparency.SelectedItem;
                    if (_TransparencyTransferMapper.Contains(transparencytransfer))
                    {
                        _printModes.TransparencyMediaType.Transfer = (sbyte)_TransparencyTransferMapper[transparencytransfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for Transparency.
                    if (_printModes.TransparencyMediaType.TonerSpecified)
                    {
                        object transparencytoner = comboBox_Toner_Transparency.SelectedItem;
                        if (_TransparencyTonerMapper.Contains(transparencytoner))
                        {
                            _printModes.TransparencyMediaType.Toner = (sbyte)_TransparencyTonerMapper[transparencytoner];
                        }
                    }
                    object transparencyduplextransfer = comboBox_DuplexTransfer_Transparency.SelectedItem;
                    if (_TransparencyDuplexTransferMapper.Contains(transparencyduplextransfer))
                    {
                        _printModes.TransparencyMediaType.DuplexTransfer = (sbyte)_TransparencyDuplexTransferMapper[transparencyduplextransfer];
                    }
                    // Complete five-value record for Transparency.
                    settings["TransparencyMediaTypeFusing"] = _printModes.TransparencyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["TransparencyMediaTypeTransfer"] = _printModes.TransparencyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["TransparencyMediaTypeDuplexTransfer"] = _printModes.TransparencyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["TransparencyMediaTypeToner"] = _printModes.TransparencyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["TransparencyMediaTypeDischarge"] = _printModes.TransparencyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte90: same pattern as Plain.
                if (_HPmatte90Changed)
                {
                    //HPmatte90
                    object hpmatte90fusing = comboBox_Fusing_HPmatte90.SelectedItem;
                    if (_HPmatte90FusingMapper.Contains(hpmatte90fusing))
                    {
                        _printModes.HPmatte90MediaType.Fusing = (sbyte)_HPmatte90FusingMapper[hpmatte90fusing];
                    }
                    object hpmatte90transfer = comboBox_Transfer_HPmatte90.SelectedItem;
                    if (_HPmatte90TransferMapper.Contains(hpmatte90transfer))
                    {
                        _printModes.HPmatte90MediaType.Transfer = (sbyte)_HPmatte90TransferMapper[hpmatte90transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPmatte90.
                    if (_printModes.HPmatte90MediaType.TonerSpecified)
                    {
                        object hpmatte90toner = comboBox_Toner_HPmatte90.SelectedItem;
                        if (_HPmatte90TonerMapper.Contains(hpmatte90toner))
                        {
                            _printModes.HPmatte90MediaType.Toner = (sbyte)_HPmatte90TonerMapper[hpmatte90toner];
                        }
                    }
                    object hpmatte90duplextransfer = comboBox_DuplexTransfer_HPmatte90.SelectedItem;
                    if (_HPmatte90DuplexTransferMapper.Contains(hpmatte90duplextransfer))
                    {
                        _printModes.HPmatte90MediaType.DuplexTransfer = (sbyte)_HPmatte90DuplexTransferMapper[hpmatte90duplextransfer];
                    }
                    // Complete five-value record for HPmatte90.
                    settings["HPmatte90MediaTypeFusing"] = _printModes.HPmatte90MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte90MediaTypeTransfer"] = _printModes.HPmatte90MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte90MediaTypeDuplexTransfer"] = _printModes.HPmatte90MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte90MediaTypeToner"] = _printModes.HPmatte90MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte90MediaTypeDischarge"] = _printModes.HPmatte90MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte105: same pattern as Plain.
                if (_HPmatte105Changed)
                {
                    //HPmatte105
                    object hpmatte105fusing = comboBox_Fusing_HPmatte105.SelectedItem;
                    if (_HPmatte105FusingMapper.Contains(hpmatte105fusing))
                    {
                        _printModes.HPmatte105MediaType.Fusing = (sbyte)_HPmatte105FusingMapper[hpmatte105fusing];
                    }
                    object hpmatte105transfer = comboBox_Transfer_HPmatte105.SelectedItem;
                    if (_HPmatte105TransferMapper.Contains(hpmatte105transfer))
                    {
                        _printModes.HPmatte105MediaType.Transfer = (sbyte)_HPmatte105TransferMapper[hpmatte105transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPmatte105.
                    if (_printModes.HPmatte105MediaType.TonerSpecified)
                    {
                        object hpmatte105toner = comboBox_Toner_HPmatte105.SelectedItem;
                        if (_HPmatte105TonerMapper.Contains(hpmatte105toner))
                        {
                            _printModes.HPmatte105MediaType.Toner = (sbyte)_HPmatte105TonerMapper[hpmatte105toner];
                        }
                    }
                    object hpmatte105duplextransfer = comboBox_DuplexTransfer_HPmatte105.SelectedItem;
                    if (_HPmatte105DuplexTransferMapper.Contains(hpmatte105duplextransfer))
                    {
                        _printModes.HPmatte105MediaType.DuplexTransfer = (sbyte)_HPmatte105DuplexTransferMapper[hpmatte105duplextransfer];
                    }
                    // Complete five-value record for HPmatte105.
                    settings["HPmatte105MediaTypeFusing"] = _printModes.HPmatte105MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte105MediaTypeTransfer"] = _printModes.HPmatte105MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte105MediaTypeDuplexTransfer"] = _printModes.HPmatte105MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte105MediaTypeToner"] = _printModes.HPmatte105MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte105MediaTypeDischarge"] = _printModes.HPmatte105MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte120: same pattern as Plain.
                if (_HPmatte120Changed)
                {
                    //HPmatte120
                    object hpmatte120fusing = comboBox_Fusing_HPmatte120.SelectedItem;
                    if (_HPmatte120FusingMapper.Contains(hpmatte120fusing))
                    {
                        _printModes.HPmatte120MediaType.Fusing = (sbyte)_HPmatte120FusingMapper[hpmatte120fusing];
                    }
                    object hpmatte120transfer = comboBox_Transfer_HPmatte120.SelectedItem;
                    if (_HPmatte120TransferMapper.Contains(hpmatte120transfer))
                    {
                        _printModes.HPmatte120MediaType.Transfer = (sbyte)_HPmatte120TransferMapper[hpmatte120transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPmatte120.
                    if (_printModes.HPmatte120MediaType.TonerSpecified)
                    {
                        object hpmatte120toner = comboBox_Toner_HPmatte120.SelectedItem;
                        if (_HPmatte120TonerMapper.Contains(hpmatte120toner))
                        {
                            _printModes.HPmatte120MediaType.Toner = (sbyte)_HPmatte120TonerMapper[hpmatte120toner];
                        }
                    }
                    object hpmatte120duplextransfer = comboBox_DuplexTransfer_HPmatte120.SelectedItem;
                    if (_HPmatte120DuplexTransferMapper.Contains(hpmatte120duplextransfer))
                    {
                        _printModes.HPmatte120MediaType.DuplexTransfer = (sbyte)_HPmatte120DuplexTransferMapper[hpmatte120duplextransfer];
                    }
                    // Complete five-value record for HPmatte120.
                    settings["HPmatte120MediaTypeFusing"] = _printModes.HPmatte120MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte120MediaTypeTransfer"] = _printModes.HPmatte120MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte120MediaTypeDuplexTransfer"] = _printModes.HPmatte120MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte120MediaTypeToner"] = _printModes.HPmatte120MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte120MediaTypeDischarge"] = _printModes.HPmatte120MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte160: same pattern as Plain.
                if (_HPmatte160Changed)
                {
                    //HPmatte160
                    object hpmatte160fusing = comboBox_Fusing_HPmatte160.SelectedItem;
                    if (_HPmatte160FusingMapper.Contains(hpmatte160fusing))
                    {
                        _printModes.HPmatte160MediaType.Fusing = (sbyte)_HPmatte160FusingMapper[hpmatte160fusing];
                    }
                    object hpmatte160transfer = comboBox_Transfer_HPmatte160.SelectedItem;
                    if (_HPmatte160TransferMapper.Contains(hpmatte160transfer))
                    {
                        _printModes.HPmatte160MediaType.Transfer = (sbyte)_HPmatte160TransferMapper[hpmatte160transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPmatte160.
                    if (_printModes.HPmatte160MediaType.TonerSpecified)
                    {
                        object hpmatte160toner = comboBox_Toner_HPmatte160.SelectedItem;
                        if (_HPmatte160TonerMapper.Contains(hpmatte160toner))
                        {
                            _printModes.HPmatte160MediaType.Toner = (sbyte)_HPmatte160TonerMapper[hpmatte160toner];
                        }
                    }
                    object hpmatte160duplextransfer = comboBox_DuplexTransfer_HPmatte160.SelectedItem;
                    if (_HPmatte160DuplexTransferMapper.Contains(hpmatte160duplextransfer))
                    {
                        _printModes.HPmatte160MediaType.DuplexTransfer = (sbyte)_HPmatte160DuplexTransferMapper[hpmatte160duplextransfer];
                    }
                    // Complete five-value record for HPmatte160.
                    settings["HPmatte160MediaTypeFusing"] = _printModes.HPmatte160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte160MediaTypeTransfer"] = _printModes.HPmatte160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte160MediaTypeDuplexTransfer"] = _printModes.HPmatte160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte160MediaTypeToner"] = _printModes.HPmatte160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte160MediaTypeDischarge"] = _printModes.HPmatte160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPsupermatte160: same pattern as Plain.
                if (_HPsupermatte160Changed)
                {
                    //HPsupermatte160
                    object hpsupermatte160fusing = comboBox_Fusing_HPsupermatte160.SelectedItem;
                    if (_HPsupermatte160FusingMapper.Contains(hpsupermatte160fusing))
                    {
                        _printModes.HPsupermatte160MediaType.Fusing = (sbyte)_HPsupermatte160FusingMapper[hpsupermatte160fusing];
                    }
                    object hpsupermatte160transfer = comboBox_Transfer_HPsupermatte160.SelectedItem;
                    if (_HPsupermatte160TransferMapper.Contains(hpsupermatte160transfer))
                    {
                        _printModes.HPsupermatte160MediaType.Transfer = (sbyte)_HPsupermatte160TransferMapper[hpsupermatte160transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPsupermatte160.
                    if (_printModes.HPsupermatte160MediaType.TonerSpecified)
                    {
                        object hpsupermatte160toner = comboBox_Toner_HPsupermatte160.SelectedItem;
                        if (_HPsupermatte160TonerMapper.Contains(hpsupermatte160toner))
                        {
                            _printModes.HPsupermatte160MediaType.Toner = (sbyte)_HPsupermatte160TonerMapper[hpsupermatte160toner];
                        }
                    }
                    object hpsupermatte160duplextransfer = comboBox_DuplexTransfer_HPsupermatte160.SelectedItem;
                    if (_HPsupermatte160DuplexTransferMapper.Contains(hpsupermatte160duplextransfer))
                    {
                        _printModes.HPsupermatte160MediaType.DuplexTransfer = (sbyte)_HPsupermatte160DuplexTransferMapper[hpsupermatte160duplextransfer];
                    }
                    // Complete five-value record for HPsupermatte160.
                    settings["HPsupermatte160MediaTypeFusing"] = _printModes.HPsupermatte160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPsupermatte160MediaTypeTransfer"] = _printModes.HPsupermatte160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPsupermatte160MediaTypeDuplexTransfer"] = _printModes.HPsupermatte160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPsupermatte160MediaTypeToner"] = _printModes.HPsupermatte160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPsupermatte160MediaTypeDischarge"] = _printModes.HPsupermatte160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte200: same pattern as Plain.
                if (_HPmatte200Changed)
                {
                    //HPmatte200
                    object hpmatte200fusing = comboBox_Fusing_HPmatte200.SelectedItem;
                    if (_HPmatte200FusingMapper.Contains(hpmatte200fusing))
                    {
                        _printModes.HPmatte200MediaType.Fusing = (sbyte)_HPmatte200FusingMapper[hpmatte200fusing];
                    }
                    object hpmatte200transfer = comboBox_Transfer_HPmatte200.SelectedItem;
                    if (_HPmatte200TransferMapper.Contains(hpmatte200transfer))
                    {
                        _printModes.HPmatte200MediaType.Transfer = (sbyte)_HPmatte200TransferMapper[hpmatte200transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPmatte200.
                    if (_printModes.HPmatte200MediaType.TonerSpecified)
                    {
                        object hpmatte200toner = comboBox_Toner_HPmatte200.SelectedItem;
                        if (_HPmatte200TonerMapper.Contains(hpmatte200toner))
                        {
                            _printModes.HPmatte200MediaType.Toner = (sbyte)_HPmatte200TonerMapper[hpmatte200toner];
                        }
                    }
                    object hpmatte200duplextransfer = comboBox_DuplexTransfer_HPmatte200.SelectedItem;
                    if (_HPmatte200DuplexTransferMapper.Contains(hpmatte200duplextransfer))
                    {
                        _printModes.HPmatte200MediaType.DuplexTransfer = (sbyte)_HPmatte200DuplexTransferMapper[hpmatte200duplextransfer];
                    }
                    // Complete five-value record for HPmatte200.
                    settings["HPmatte200MediaTypeFusing"] = _printModes.HPmatte200MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte200MediaTypeTransfer"] = _printModes.HPmatte200MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte200MediaTypeDuplexTransfer"] = _printModes.HPmatte200MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte200MediaTypeToner"] = _printModes.HPmatte200MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte200MediaTypeDischarge"] = _printModes.HPmatte200MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPphotomatte200: same pattern as Plain.
                if (_HPphotomatte200Changed)
                {
                    //HPphotomatte200
                    object hpphotomatte200fusing = comboBox_Fusing_HPphotomatte200.SelectedItem;
                    if (_HPphotomatte200FusingMapper.Contains(hpphotomatte200fusing))
                    {
                        _printModes.HPphotomatte200MediaType.Fusing = (sbyte)_HPphotomatte200FusingMapper[hpphotomatte200fusing];
                    }
                    object hpphotomatte200transfer = comboBox_Transfer_HPphotomatte200.SelectedItem;
                    if (_HPphotomatte200TransferMapper.Contains(hpphotomatte200transfer))
                    {
                        _printModes.HPphotomatte200MediaType.Transfer = (sbyte)_HPphotomatte200TransferMapper[hpphotomatte200transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPphotomatte200.
                    if (_printModes.HPphotomatte200MediaType.TonerSpecified)
                    {
                        object hpphotomatte200toner = comboBox_Toner_HPphotomatte200.SelectedItem;
                        if (_HPphotomatte200TonerMapper.Contains(hpphotomatte200toner))
                        {
                            _printModes.HPphotomatte200MediaType.Toner = (sbyte)_HPphotomatte200TonerMapper[hpphotomatte200toner];
                        }
                    }
                    object hpphotomatte200duplextransfer = comboBox_DuplexTransfer_HPphotomatte200.SelectedItem;
                    if (_HPphotomatte200DuplexTransferMapper.Contains(hpphotomatte200duplextransfer))
                    {
                        _printModes.HPphotomatte200MediaType.DuplexTransfer = (sbyte)_HPphotomatte200DuplexTransferMapper[hpphotomatte200duplextransfer];
                    }
                    // Complete five-value record for HPphotomatte200.
                    settings["HPphotomatte200MediaTypeFusing"] = _printModes.HPphotomatte200MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPphotomatte200MediaTypeTransfer"] = _printModes.HPphotomatte200MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPphotomatte200MediaTypeDuplexTransfer"] = _printModes.HPphotomatte200MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPphotomatte200MediaTypeToner"] = _printModes.HPphotomatte200MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPphotomatte200MediaTypeDischarge"] = _printModes.HPphotomatte200MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPglossy130: same pattern as Plain.
                if (_HPglossy130Changed)
                {
                    //HPglossy130
                    object hpglossy130fusing = comboBox_Fusing_HPglossy130.SelectedItem;
                    if (_HPglossy130FusingMapper.Contains(hpglossy130fusing))
                    {
                        _printModes.HPglossy130MediaType.Fusing = (sbyte)_HPglossy130FusingMapper[hpglossy130fusing];
                    }
                    object hpglossy130transfer = comboBox_Transfer_HPglossy130.SelectedItem;
                    if (_HPglossy130TransferMapper.Contains(hpglossy130transfer))
                    {
                        _printModes.HPglossy130MediaType.Transfer = (sbyte)_HPglossy130TransferMapper[hpglossy130transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPglossy130.
                    if (_printModes.HPglossy130MediaType.TonerSpecified)
                    {
                        object hpglossy130toner = comboBox_Toner_HPglossy130.SelectedItem;
                        if (_HPglossy130TonerMapper.Contains(hpglossy130toner))
                        {
                            _printModes.HPglossy130MediaType.Toner = (sbyte)_HPglossy130TonerMapper[hpglossy130toner];
                        }
                    }
                    object hpglossy130duplextransfer = comboBox_DuplexTransfer_HPglossy130.SelectedItem;
                    if (_HPglossy130DuplexTransferMapper.Contains(hpglossy130duplextransfer))
                    {
                        _printModes.HPglossy130MediaType.DuplexTransfer = (sbyte)_HPglossy130DuplexTransferMapper[hpglossy130duplextransfer];
                    }
                    // Complete five-value record for HPglossy130.
                    settings["HPglossy130MediaTypeFusing"] = _printModes.HPglossy130MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy130MediaTypeTransfer"] = _printModes.HPglossy130MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy130MediaTypeDuplexTransfer"] = _printModes.HPglossy130MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy130MediaTypeToner"] = _printModes.HPglossy130MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy130MediaTypeDischarge"] = _printModes.HPglossy130MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPprofglossy130: same pattern as Plain.
                if (_HPprofglossy130Changed)
                {
                    //HPprofglossy130
                    object hpprofglossy130fusing = comboBox_Fusing_HPprofglossy130.SelectedItem;
                    if (_HPprofglossy130FusingMapper.Contains(hpprofglossy130fusing))
                    {
                        _printModes.HPprofglossy130MediaType.Fusing = (sbyte)_HPprofglossy130FusingMapper[hpprofglossy130fusing];
                    }
                    object hpprofglossy130transfer = comboBox_Transfer_HPprofglossy130.SelectedItem;
                    if (_HPprofglossy130TransferMapper.Contains(hpprofglossy130transfer))
                    {
                        _printModes.HPprofglossy130MediaType.Transfer = (sbyte)_HPprofglossy130TransferMapper[hpprofglossy130transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPprofglossy130.
                    if (_printModes.HPprofglossy130MediaType.TonerSpecified)
                    {
                        object hpprofglossy130toner = comboBox_Toner_HPprofglossy130.SelectedItem;
                        if (_HPprofglossy130TonerMapper.Contains(hpprofglossy130toner))
                        {
                            _printModes.HPprofglossy130MediaType.Toner = (sbyte)_HPprofglossy130TonerMapper[hpprofglossy130toner];
                        }
                    }
                    object hpprofglossy130duplextransfer = comboBox_DuplexTransfer_HPprofglossy130.SelectedItem;
                    if (_HPprofglossy130DuplexTransferMapper.Contains(hpprofglossy130duplextransfer))
                    {
                        _printModes.HPprofglossy130MediaType.DuplexTransfer = (sbyte)_HPprofglossy130DuplexTransferMapper[hpprofglossy130duplextransfer];
                    }
                    // Complete five-value record for HPprofglossy130.
                    settings["HPprofglossy130MediaTypeFusing"] = _printModes.HPprofglossy130MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPprofglossy130MediaTypeTransfer"] = _printModes.HPprofglossy130MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPprofglossy130MediaTypeDuplexTransfer"] = _printModes.HPprofglossy130MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPprofglossy130MediaTypeToner"] = _printModes.HPprofglossy130MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPprofglossy130MediaTypeDischarge"] = _printModes.HPprofglossy130MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPglossy160: same pattern as Plain.
                if (_HPglossy160Changed)
                {
                    //HPglossy160
                    object hpglossy160fusing = comboBox_Fusing_HPglossy160.SelectedItem;
                    if (_HPglossy160FusingMapper.Contains(hpglossy160fusing))
                    {
                        _printModes.HPglossy160MediaType.Fusing = (sbyte)_HPglossy160FusingMapper[hpglossy160fusing];
                    }
                    object hpglossy160transfer = comboBox_Transfer_HPglossy160.SelectedItem;
                    if (_HPglossy160TransferMapper.Contains(hpglossy160transfer))
                    {
                        _printModes.HPglossy160MediaType.Transfer = (sbyte)_HPglossy160TransferMapper[hpglossy160transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPglossy160.
                    if (_printModes.HPglossy160MediaType.TonerSpecified)
                    {
                        object hpglossy160toner = comboBox_Toner_HPglossy160.SelectedItem;
                        if (_HPglossy160TonerMapper.Contains(hpglossy160toner))
                        {
                            _printModes.HPglossy160MediaType.Toner = (sbyte)_HPglossy160TonerMapper[hpglossy160toner];
                        }
                    }
                    object hpglossy160duplextransfer = comboBox_DuplexTransfer_HPglossy160.SelectedItem;
                    if (_HPglossy160DuplexTransferMapper.Contains(hpglossy160duplextransfer))
                    {
                        _printModes.HPglossy160MediaType.DuplexTransfer = (sbyte)_HPglossy160DuplexTransferMapper[hpglossy160duplextransfer];
                    }
                    // Complete five-value record for HPglossy160.
                    settings["HPglossy160MediaTypeFusing"] = _printModes.HPglossy160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy160MediaTypeTransfer"] = _printModes.HPglossy160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy160MediaTypeDuplexTransfer"] = _printModes.HPglossy160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy160MediaTypeToner"] = _printModes.HPglossy160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy160MediaTypeDischarge"] = _printModes.HPglossy160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPsuperglossy160: same pattern as Plain.
                if (_HPsuperglossy160Changed)
                {
                    //HPsuperglossy160
                    object hpsuperglossy160fusing = comboBox_Fusing_HPsuperglossy160.SelectedItem;
                    if (_HPsuperglossy160FusingMapper.Contains(hpsuperglossy160fusing))
                    {
                        _printModes.HPsuperglossy160MediaType.Fusing = (sbyte)_HPsuperglossy160FusingMapper[hpsuperglossy160fusing];
                    }
                    object hpsuperglossy160transfer = comboBox_Transfer_HPsuperglossy160.SelectedItem;
                    if (_HPsuperglossy160TransferMapper.Contains(hpsuperglossy160transfer))
                    {
                        _printModes.HPsuperglossy160MediaType.Transfer = (sbyte)_HPsuperglossy160TransferMapper[hpsuperglossy160transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPsuperglossy160.
                    if (_printModes.HPsuperglossy160MediaType.TonerSpecified)
                    {
                        object hpsuperglossy160toner = comboBox_Toner_HPsuperglossy160.SelectedItem;
                        if (_HPsuperglossy160TonerMapper.Contains(hpsuperglossy160toner))
                        {
                            _printModes.HPsuperglossy160MediaType.Toner = (sbyte)_HPsuperglossy160TonerMapper[hpsuperglossy160toner];
                        }
                    }
                    object hpsuperglossy160duplextransfer = comboBox_DuplexTransfer_HPsuperglossy160.SelectedItem;
                    if (_HPsuperglossy160DuplexTransferMapper.Contains(hpsuperglossy160duplextransfer))
                    {
                        _printModes.HPsuperglossy160MediaType.DuplexTransfer = (sbyte)_HPsuperglossy160DuplexTransferMapper[hpsuperglossy160duplextransfer];
                    }
                    // Complete five-value record for HPsuperglossy160.
                    settings["HPsuperglossy160MediaTypeFusing"] = _printModes.HPsuperglossy160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPsuperglossy160MediaTypeTransfer"] = _printModes.HPsuperglossy160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPsuperglossy160MediaTypeDuplexTransfer"] = _printModes.HPsuperglossy160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPsuperglossy160MediaTypeToner"] = _printModes.HPsuperglossy160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPsuperglossy160MediaTypeDischarge"] = _printModes.HPsuperglossy160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPtriglossy160: same pattern as Plain.
                if (_HPtriglossy160Changed)
                {
                    //HPtriglossy160
                    object hptriglossy160fusing = comboBox_Fusing_HPtriglossy160.SelectedItem;
                    if (_HPtriglossy160FusingMapper.Contains(hptriglossy160fusing))
                    {
                        _printModes.HPtriglossy160MediaType.Fusing = (sbyte)_HPtriglossy160FusingMapper[hptriglossy160fusing];
                    }
                    object hptriglossy160transfer = comboBox_Transfer_HPtriglossy160.SelectedItem;
                    if (_HPtriglossy160TransferMapper.Contains(hptriglossy160transfer))
                    {
                        _printModes.HPtriglossy160MediaType.Transfer = (sbyte)_HPtriglossy160TransferMapper[hptriglossy160transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPtriglossy160.
                    if (_printModes.HPtriglossy160MediaType.TonerSpecified)
                    {
                        object hptriglossy160toner = comboBox_Toner_HPtriglossy160.SelectedItem;
                        if (_HPtriglossy160TonerMapper.Contains(hptriglossy160toner))
                        {
                            _printModes.HPtriglossy160MediaType.Toner = (sbyte)_HPtriglossy160TonerMapper[hptriglossy160toner];
                        }
                    }
                    object hptriglossy160duplextransfer = comboBox_DuplexTransfer_HPtriglossy160.SelectedItem;
                    if (_HPtriglossy160DuplexTransferMapper.Contains(hptriglossy160duplextransfer))
                    {
                        _printModes.HPtriglossy160MediaType.DuplexTransfer = (sbyte)_HPtriglossy160DuplexTransferMapper[hptriglossy160duplextransfer];
                    }
                    // Complete five-value record for HPtriglossy160.
                    settings["HPtriglossy160MediaTypeFusing"] = _printModes.HPtriglossy160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPtriglossy160MediaTypeTransfer"] = _printModes.HPtriglossy160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPtriglossy160MediaTypeDuplexTransfer"] = _printModes.HPtriglossy160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPtriglossy160MediaTypeToner"] = _printModes.HPtriglossy160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPtriglossy160MediaTypeDischarge"] = _printModes.HPtriglossy160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPglossy220: same pattern as Plain.
                if (_HPglossy220Changed)
                {
                    //HPglossy220
                    object hpglossy220fusing = comboBox_Fusing_HPglossy220.SelectedItem;
                    if (_HPglossy220FusingMapper.Contains(hpglossy220fusing))
                    {
                        _printModes.HPglossy220MediaType.Fusing = (sbyte)_HPglossy220FusingMapper[hpglossy220fusing];
                    }
                    object hpglossy220transfer = comboBox_Transfer_HPglossy220.SelectedItem;
                    if (_HPglossy220TransferMapper.Contains(hpglossy220transfer))
                    {
                        _printModes.HPglossy220MediaType.Transfer = (sbyte)_HPglossy220TransferMapper[hpglossy220transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPglossy220.
                    if (_printModes.HPglossy220MediaType.TonerSpecified)
                    {
                        object hpglossy220toner = comboBox_Toner_HPglossy220.SelectedItem;
                        if (_HPglossy220TonerMapper.Contains(hpglossy220toner))
                        {
                            _printModes.HPglossy220MediaType.Toner = (sbyte)_HPglossy220TonerMapper[hpglossy220toner];
                        }
                    }
                    object hpglossy220duplextransfer = comboBox_DuplexTransfer_HPglossy220.SelectedItem;
                    if (_HPglossy220DuplexTransferMapper.Contains(hpglossy220duplextransfer))
                    {
                        _printModes.HPglossy220MediaType.DuplexTransfer = (sbyte)_HPglossy220DuplexTransferMapper[hpglossy220duplextransfer];
                    }
                    // Complete five-value record for HPglossy220.
                    settings["HPglossy220MediaTypeFusing"] = _printModes.HPglossy220MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy220MediaTypeTransfer"] = _printModes.HPglossy220MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy220MediaTypeDuplexTransfer"] = _printModes.HPglossy220MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy220MediaTypeToner"] = _printModes.HPglossy220MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy220MediaTypeDischarge"] = _printModes.HPglossy220MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPphoto220: same pattern as Plain.
                if (_HPphoto220Changed)
                {
                    //HPphoto220
                    object hpphoto220fusing = comboBox_Fusing_HPphoto220.SelectedItem;
                    if (_HPphoto220FusingMapper.Contains(hpphoto220fusing))
                    {
                        _printModes.HPphoto220MediaType.Fusing = (sbyte)_HPphoto220FusingMapper[hpphoto220fusing];
                    }
                    object hpphoto220transfer = comboBox_Transfer_HPphoto220.SelectedItem;
                    if (_HPphoto220TransferMapper.Contains(hpphoto220transfer))
                    {
                        _printModes.HPphoto220MediaType.Transfer = (sbyte)_HPphoto220TransferMapper[hpphoto220transfer];
                    }
                    // Toner is taken from the combo box only when the device reported a toner
                    // value for HPphoto220.
                    if (_printModes.HPphoto220MediaType.TonerSpecified)
                    {
                        object hpphoto220toner = comboBox_Toner_HPphoto220.SelectedItem;
                        if (_HPphoto220TonerMapper.Contains(hpphoto220toner))
                        {
                            _printModes.HPphoto220MediaType.Toner = (sbyte)_HPphoto220TonerMapper[hpphoto220toner];
                        }
                    }
                    object hpphoto220duplextransfer = comboBox_DuplexTransfer_HPphoto220.SelectedItem;
                    if (_HPphoto220DuplexTransferMapper.Contains(hpphoto220duplextransfer))
                    {
                        _printModes.HPphoto220MediaType.DuplexTransfer = (sbyte)_HPphoto220DuplexTransferMapper[hpphoto220duplextransfer];
                    }
                    // Complete five-value record for HPphoto220.
                    settings["HPphoto220MediaTypeFusing"] = _printModes.HPphoto220MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPphoto220MediaTypeTransfer"] = _printModes.HPphoto220MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPphoto220MediaTypeDuplexTransfer"] = _printModes.HPphoto220MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPphoto220MediaTypeToner"] = _printModes.HPphoto220MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPphoto220MediaTypeDischarge"] = _printModes.HPphoto220MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }

                // All changed paper types go out in one call, so they succeed or fail as a single
                // request. This call is made even when no flag is set, in which case the
                // collection is empty.
                AppTools.AppUtilities.SetDynamicElements(_theDevice, settings, out _error);
            }
            // Runs after either path, so success is judged on whichever request was just sent.
            if (_error == null)
            {
                // Flags are cleared only after a successful send. Clearing them earlier would lose
                // the edits if the device rejected the request. A paper type added above needs its
                // own line here as well, or it would be resent on every later Apply.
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

                // Unticked so the next Apply sends edits again instead of repeating the restore.
                checkBox_Restore_Modes.Checked = false;
                // Disabled until a new edit turns it back on, which stops an identical request
                // from being sent twice.
                btnApply.Enabled = false;
            }
            else
            {
                // The error text must be an integer in the current culture, because int.Parse
                // throws FormatException on anything else. The device model is passed along so the
                // code can be shown and logged for that printer.
                ErrorHandling.ErrorManager.ShowAndLogError(int.Parse(_error, CultureInfo.CurrentCulture), _theDevice.Model);
            }
        }
    }
}
