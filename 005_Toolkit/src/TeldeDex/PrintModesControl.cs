/*
 * Shows and edits print-mode settings (fusing, transfer, toner, duplex transfer) for each media
 * type on one device, and sends changes back. The device constructor sets right-to-left layout for
 * Arabic and Hebrew UIs, then calls ProcessUIElements. That method fetches a PrintModes object,
 * removes rows and combos the device does not report, and fills the rest through
 * ComboBoxEnumEntryMapper, keeping one item-to-code Hashtable per combo. Selection handlers set a
 * per-row dirty flag and enable Apply. btnApply_Click turns dirty rows back into codes and sends
 * them, or sends a restore request instead. It relies on the maps and object ProcessUIElements
 * built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using TMGDevelopment.Windows.Forms;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.ErrorHandling;
using Toolkit.EWS.Xml;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Tools.Utilities;

namespace Toolkit.TeldeDex
{
    /// <summary>
    /// Handle the settings of the Print Mode settings
    /// Media Type Sensitivities -> System Setup
    /// </summary>
    public partial class PrintModesControl : UserControl, IToolBarItems, IPageSwitch, IDeviceError, INeedsHelp, IRefreshable, IPrintablePage
    {
        #region Members

        /// <summary>
        /// Top header panel. When the UI culture is Arabic or Hebrew, the constructor mirrors it
        /// along with the other panels.
        /// </summary>
        private RTLPanel panel_PrintMode_Header;

        /// <summary>
        /// Device this page edits. It is passed to every AppUtilities call and to
        /// DocumentationList, and its Model goes to the error manager when a call fails.
        /// </summary>
        private Toolkit.DeviceEnumeration.ClientDevice _theDevice;
        /// <summary>
        /// Error text from the last device call; null means success. ProcessUIElements,
        /// btnApply_Click and RefreshSettings all branch on it. Failures are parsed as an integer
        /// code for ErrorManager, so a non-null value is expected to be numeric text. RetrieveError
        /// returns it as is.
        /// </summary>
        private string _error;
        /// <summary>
        /// Snapshot fetched by ProcessUIElements. For each media type it holds a
        /// &lt;Name&gt;MediaTypeList with the allowed choices (null when the type is not offered)
        /// and a &lt;Name&gt;MediaType with current values plus XxxSpecified flags. btnApply_Click
        /// writes new codes into this object before turning them into text, so it carries edits
        /// until the next fetch replaces it.
        /// </summary>
        private PrintModes _printModes;
        /// <summary>
        /// Device resource mapper. It supplies the media-type labels and column captions, keyed by
        /// names such as "PlainMediaType" and "Fusing", and is also the source _mapper is built
        /// from.
        /// </summary>
        private ResourceStringMapper _rsm;
        /// <summary>
        /// View processor taken from the device's "ViewProcessor" entry; the constructor reads its
        /// string factory from it.
        /// </summary>
        private ViewProcessor _view;
        /// <summary>
        /// String factory for the page's own "res_" keys: the warning, the section caption, button
        /// and check box texts, the print header and the unsaved-changes prompt.
        /// </summary>
        private StringFactory _resourceMgr;

        /// <summary>
        /// Item-to-code maps, four per media row: Fusing, Transfer, Toner and DuplexTransfer.
        /// ProcessUIElements assigns each one from ProcessComboBoxList for the matching combo, and
        /// only when that setting is specified. btnApply_Click uses the combo's SelectedItem as the
        /// key and unboxes the value as sbyte, so the stored values must be boxed sbyte or the cast
        /// throws.
        /// </summary>
        private Hashtable _PlainFusingMapper;
        private Hashtable _PlainTransferMapper;
        private Hashtable _PlainTonerMapper;
        private Hashtable _PlainDuplexTransferMapper;
        private Hashtable _LightFusingMapper;
        private Hashtable _LightTransferMapper;
        private Hashtable _LightTonerMapper;
        private Hashtable _LightDuplexTransferMapper;
        private Hashtable _IntermediateFusingMapper;
        private Hashtable _IntermediateTransferMapper;
        private Hashtable _IntermediateTonerMapper;
        private Hashtable _IntermediateDuplexTransferMapper;
        /// <summary>
        /// Mid-weight maps follow the same four-setting layout and are filled and read by the
        /// MidWeight blocks in ProcessUIElements and btnApply_Click.
        /// </summary>
        private Hashtable _MidWeightFusingMapper;
        private Hashtable _MidWeightTransferMapper;
        private Hashtable _MidWeightTonerMapper;
        private Hashtable _MidWeightDuplexTransferMapper;
        private Hashtable _HeavyFusingMapper;
        private Hashtable _HeavyTransferMapper;
        private Hashtable _HeavyTonerMapper;
        private Hashtable _HeavyDuplexTransferMapper;
        private Hashtable _ExtraHeavyFusingMapper;
        private Hashtable _ExtraHeavyTransferMapper;
        private Hashtable _ExtraHeavyTonerMapper;
        private Hashtable _ExtraHeavyDuplexTransferMapper;
        /// <summary>
        /// Glossy weight rows (mid, heavy, extra heavy, card) each keep their own four maps; no map
        /// is shared between rows even when the device lists are identical.
        /// </summary>
        private Hashtable _MidWeightGlossyFusingMapper;
        private Hashtable _MidWeightGlossyTransferMapper;
        private Hashtable _MidWeightGlossyTonerMapper;
        private Hashtable _MidWeightGlossyDuplexTransferMapper;
        private Hashtable _HeavyGlossyFusingMapper;
        private Hashtable _HeavyGlossyTransferMapper;
        private Hashtable _HeavyGlossyTonerMapper;
        private Hashtable _HeavyGlossyDuplexTransferMapper;
        private Hashtable _ExtraHeavyGlossyFusingMapper;
        private Hashtable _ExtraHeavyGlossyTransferMapper;
        private Hashtable _ExtraHeavyGlossyTonerMapper;
        private Hashtable _ExtraHeavyGlossyDuplexTransferMapper;
        private Hashtable _CardGlossyFusingMapper;
        private Hashtable _CardGlossyTransferMapper;
        private Hashtable _CardGlossyTonerMapper;
        private Hashtable _CardGlossyDuplexTransferMapper;
        /// <summary>
        /// Letterhead, preprinted and prepunched rows follow the same map pattern; each pair of
        /// fill and lookup code names the map explicitly.
        /// </summary>
        private Hashtable _LetterheadFusingMapper;
        private Hashtable _LetterheadTransferMapper;
        private Hashtable _LetterheadTonerMapper;
        private Hashtable _LetterheadDuplexTransferMapper;
        private Hashtable _PreprintedFusingMapper;
        private Hashtable _PreprintedTransferMapper;
        private Hashtable _PreprintedTonerMapper;
        private Hashtable _PreprintedDuplexTransferMapper;
        private Hashtable _PrepunchedFusingMapper;
        private Hashtable _PrepunchedTransferMapper;
        private Hashtable _PrepunchedTonerMapper;
        private Hashtable _PrepunchedDuplexTransferMapper;
        private Hashtable _ColoredFusingMapper;
        /// <summary>
        /// The Colored row's fusing map uses the Colored spelling, but its transfer, toner and
        /// duplex maps are the _Color fields below. ProcessUIElements and btnApply_Click both use
        /// these exact names, so a rename must change both places.
        /// </summary>
        private Hashtable _ColorTransferMapper;
        private Hashtable _ColorTonerMapper;
        private Hashtable _ColorDuplexTransferMapper;
        /// <summary>
        /// Labels and envelope rows: the same four maps per row, read back only when that row's
        /// dirty flag is set.
        /// </summary>
        private Hashtable _LabelsFusingMapper;
        private Hashtable _LabelsTransferMapper;
        private Hashtable _LabelsTonerMapper;
        private Hashtable _LabelsDuplexTransferMapper;
        private Hashtable _EnvelopeFusingMapper;
        private Hashtable _EnvelopeTransferMapper;
        private Hashtable _EnvelopeTonerMapper;
        private Hashtable _EnvelopeDuplexTransferMapper;
        private Hashtable _HeavyEnvelopeFusingMapper;
        private Hashtable _HeavyEnvelopeTransferMapper;
        private Hashtable _HeavyEnvelopeTonerMapper;
        private Hashtable _HeavyEnvelopeDuplexTransferMapper;
        /// <summary>
        /// Rough, heavy rough, bond, recycled, tough and transparency rows each hold four maps
        /// under their own prefix.
        /// </summary>
        private Hashtable _RoughFusingMapper;
        private Hashtable _RoughTransferMapper;
        private Hashtable _RoughTonerMapper;
        private Hashtable _RoughDuplexTransferMapper;
        private Hashtable _HeavyRoughFusingMapper;
        private Hashtable _HeavyRoughTransferMapper;
        private Hashtable _HeavyRoughTonerMapper;
        private Hashtable _HeavyRoughDuplexTransferMapper;
        private Hashtable _BondFusingMapper;
        private Hashtable _BondTransferMapper;
        private Hashtable _BondTonerMapper;
        private Hashtable _BondDuplexTransferMapper;
        private Hashtable _RecycledFusingMapper;
        private Hashtable _RecycledTransferMapper;
        private Hashtable _RecycledTonerMapper;
        private Hashtable _RecycledDuplexTransferMapper;
        private Hashtable _ToughFusingMapper;
        private Hashtable _ToughTransferMapper;
        private Hashtable _ToughTonerMapper;
        private Hashtable _ToughDuplexTransferMapper;
        private Hashtable _TransparencyFusingMapper;
        private Hashtable _TransparencyTransferMapper;
        private Hashtable _TransparencyTonerMapper;
        private Hashtable _TransparencyDuplexTransferMapper;
        /// <summary>
        /// The media types from here down use the IXVEVO-prefixed names with the numbers as they
        /// stand. Their flags and controls use the same spelling, so the names must match exactly
        /// across all groups.
        /// </summary>
        private Hashtable _HPmatte90FusingMapper;
        private Hashtable _HPmatte90TransferMapper;
        private Hashtable _HPmatte90TonerMapper;
        private Hashtable _HPmatte90DuplexTransferMapper;
        /// <summary>
        /// Each numbered media type below keeps the same four maps as the rows above; the number is
        /// part of the name and must match the control and flag names.
        /// </summary>
        private Hashtable _HPmatte105FusingMapper;
        private Hashtable _HPmatte105TransferMapper;
        private Hashtable _HPmatte105TonerMapper;
        private Hashtable _HPmatte105DuplexTransferMapper;
        private Hashtable _HPmatte120FusingMapper;
        private Hashtable _HPmatte120TransferMapper;
        private Hashtable _HPmatte120TonerMapper;
        private Hashtable _HPmatte120DuplexTransferMapper;
        private Hashtable _HPmatte160FusingMapper;
        private Hashtable _HPmatte160TransferMapper;
        private Hashtable _HPmatte160TonerMapper;
        private Hashtable _HPmatte160DuplexTransferMapper;
        private Hashtable _HPsupermatte160FusingMapper;
        private Hashtable _HPsupermatte160TransferMapper;
        private Hashtable _HPsupermatte160TonerMapper;
        private Hashtable _HPsupermatte160DuplexTransferMapper;
        private Hashtable _HPmatte200FusingMapper;
        private Hashtable _HPmatte200TransferMapper;
        private Hashtable _HPmatte200TonerMapper;
        private Hashtable _HPmatte200DuplexTransferMapper;
        /// <summary>
        /// Photo matte and glossy variants follow the same pattern, one map per setting per row.
        /// </summary>
        private Hashtable _HPphotomatte200FusingMapper;
        private Hashtable _HPphotomatte200TransferMapper;
        private Hashtable _HPphotomatte200TonerMapper;
        private Hashtable _HPphotomatte200DuplexTransferMapper;
        private Hashtable _HPglossy130FusingMapper;
        private Hashtable _HPglossy130TransferMapper;
        private Hashtable _HPglossy130TonerMapper;
        private Hashtable _HPglossy130DuplexTransferMapper;
        private Hashtable _HPprofglossy130FusingMapper;
        private Hashtable _HPprofglossy130TransferMapper;
        private Hashtable _HPprofglossy130TonerMapper;
        private Hashtable _HPprofglossy130DuplexTransferMapper;
        private Hashtable _HPglossy160FusingMapper;
        private Hashtable _HPglossy160TransferMapper;
        private Hashtable _HPglossy160TonerMapper;
        private Hashtable _HPglossy160DuplexTransferMapper;
        private Hashtable _HPsuperglossy160FusingMapper;
        private Hashtable _HPsuperglossy160TransferMapper;
        private Hashtable _HPsuperglossy160TonerMapper;
        private Hashtable _HPsuperglossy160DuplexTransferMapper;
        private Hashtable _HPtriglossy160FusingMapper;
        private Hashtable _HPtriglossy160TransferMapper;
        private Hashtable _HPtriglossy160TonerMapper;
        private Hashtable _HPtriglossy160DuplexTransferMapper;
        private Hashtable _HPglossy220FusingMapper;
        private Hashtable _HPglossy220TransferMapper;
        private Hashtable _HPglossy220TonerMapper;
        private Hashtable _HPglossy220DuplexTransferMapper;
        private Hashtable _HPphoto220FusingMapper;
        private Hashtable _HPphoto220TransferMapper;
        private Hashtable _HPphoto220TonerMapper;
        private Hashtable _HPphoto220DuplexTransferMapper;

        /// <summary>
        /// Per-row dirty flags. A row's SelectedIndexChanged handler sets its flag. btnApply_Click
        /// reads combos and sends keys only for rows whose flag is true. A successful fetch and a
        /// successful Apply clear all of them.
        /// </summary>
        private bool _PlainChanged = false;
        private bool _LightChanged = false;
        private bool _IntermediateChanged = false;
        private bool _MidWeightChanged = false;
        private bool _HeavyChanged = false;
        private bool _ExtraHeavyChanged = false;
        private bool _MidWeightGlossyChanged = false;
        private bool _HeavyGlossyChanged = false;
        private bool _ExtraHeavyGlossyChanged = false;
        private bool _CardGlossyChanged = false;
        private bool _LetterheadChanged = false;
        private bool _PreprintedChanged = false;
        private bool _PrepunchedChanged = false;
        private bool _ColoredChanged = false;
        private bool _LabelsChanged = false;
        private bool _EnvelopeChanged = false;
        private bool _HeavyEnvelopeChanged = false;
        private bool _RoughChanged = false;
        private bool _HeavyRoughChanged = false;
        private bool _BondChanged = false;
        private bool _RecycledChanged = false;
        private bool _ToughChanged = false;
        private bool _TransparencyChanged = false;
        /// <summary>
        /// Flags for the numbered media rows; each is set by the handler of the same name and
        /// cleared in the same two places as the flags above.
        /// </summary>
        private bool _HPmatte90Changed = false;
        private bool _HPmatte105Changed = false;
        private bool _HPmatte120Changed = false;
        private bool _HPmatte160Changed = false;
        private bool _HPsupermatte160Changed = false;
        private bool _HPmatte200Changed = false;
        private bool _HPphotomatte200Changed = false;
        private bool _HPglossy130Changed = false;
        private bool _HPprofglossy130Changed = false;
        private bool _HPglossy160Changed = false;
        private bool _HPsuperglossy160Changed = false;
        private bool _HPtriglossy160Changed = false;
        private bool _HPglossy220Changed = false;
        private bool _HPphoto220Changed = false;

        /// <summary>
        /// Fills a combo from a device list and returns the item-to-code Hashtable. It is built in
        /// the device constructor from the device's resource mapper, so ProcessUIElements cannot
        /// run before that point.
        /// </summary>
        private ComboBoxEnumEntryMapper _mapper;

        /// <summary>
        /// Printer picker; PrintPrintModesControl uses its PrinterSettings only after the user
        /// presses OK.
        /// </summary>
        private PrintDialog printDialog;
        /// <summary>
        /// Prints the page with a header. Its controller, header and printer settings are set again
        /// on each print.
        /// </summary>
        private TMGDevelopment.Windows.Forms.PrintForm printForm;
        private RTLPanel mainPanel;
        private Label label_MediaTypes;
        private RTLPanel panel_MediaType_Tray;
        /// <summary>
        /// Container of all media rows. ProcessUIElements removes a whole row panel from here when
        /// the device sends no list for that media type.
        /// </summary>
        private RTLPanel panel_MediaType_Content;
        /// <summary>
        /// Holds the column caption labels. A caption is removed from it when no row set the
        /// matching column flag during a fetch.
        /// </summary>
        private RTLPanel panel_Header;
        private Label label_Fusing;
        private Label label_Transfer;
        /// <summary>
        /// No combo edits discharge; btnApply_Click sends the fetched discharge value back
        /// unchanged for each flagged row.
        /// </summary>
        private Label label_Discharge;
        private Label label_Toner;
        private Label label_DuplexTransfer;
        private RTLPanel panel_MediaType_HPmatte160;
        private RTLPanel panel_MediaType_HPmatte120;
        private RTLPanel panel_MediaType_HPmatte105;
        private RTLPanel panel_MediaType_HPmatte90;
        private RTLPanel panel_MediaType_Plain;
        private Label label_HPmatte160;
        private Label label_HPmatte120;
        private Label label_HPmatte105;
        private Label label_HPmatte90;
        private Label label_Plain;
        private ComboBox comboBox_Fusing_HPmatte160;
        private ComboBox comboBox_Fusing_HPmatte120;
        private ComboBox comboBox_Fusing_HPmatte105;
        private ComboBox comboBox_Fusing_HPmatte90;
        private ComboBox comboBox_Fusing_Plain;
        private ComboBox comboBox_Transfer_HPmatte160;
        private ComboBox comboBox_Transfer_HPmatte120;
        private ComboBox comboBox_Transfer_HPmatte105;
        private ComboBox comboBox_Transfer_HPmatte90;
        private ComboBox comboBox_Transfer_Plain;
        private ComboBox comboBox_DuplexTransfer_Plain;
        private ComboBox comboBox_Toner_Plain;
        private ComboBox comboBox_DuplexTransfer_HPmatte160;
        private ComboBox comboBox_DuplexTransfer_HPmatte120;
        private ComboBox comboBox_DuplexTransfer_HPmatte105;
        private ComboBox comboBox_DuplexTransfer_HPmatte90;
        private ComboBox comboBox_Toner_HPmatte160;
        private ComboBox comboBox_Toner_HPmatte120;
        private ComboBox comboBox_Toner_HPmatte105;
        private ComboBox comboBox_Toner_HPmatte90;
        /// <summary>
        /// Filled from "res_PM_Header_Warning" on each successful fetch, as both text and
        /// accessible name.
        /// </summary>
        private Label label_WarningMessage;
        private RTLPanel panel_MediaType_HPtriglossy160;
        private ComboBox comboBox_DuplexTransfer_HPtriglossy160;
        private Label label_HPtriglossy160;
        private ComboBox comboBox_Fusing_HPtriglossy160;
        private ComboBox comboBox_Transfer_HPtriglossy160;
        private ComboBox comboBox_Toner_HPtriglossy160;
        private RTLPanel panel_MediaType_HPmatte200;
        private ComboBox comboBox_DuplexTransfer_HPmatte200;
        private Label label_HPmatte200;
        private ComboBox comboBox_Fusing_HPmatte200;
        private ComboBox comboBox_Transfer_HPmatte200;
        private ComboBox comboBox_Toner_HPmatte200;
        private RTLPanel panelBottom;
        private RTLPanel panelApply;
        /// <summary>
        /// Its Enabled state is the page's unsaved-changes marker. Handlers enable it, a successful
        /// fetch or Apply disables it, and SwitchToNextPage prompts while it is on.
        /// </summary>
        private OOVButton btnApply;
        private RTLPanel panel_RestoreModes;
        /// <summary>
        /// When checked at Apply time, row edits are ignored and a restore request is sent instead.
        /// </summary>
        private CheckBox checkBox_Restore_Modes;
        private RTLPanel panel_MediaType_Tough;
        private ComboBox comboBox_DuplexTransfer_Tough;
        private Label label_Tough;
        private ComboBox comboBox_Fusing_Tough;
        private ComboBox comboBox_Transfer_Tough;
        private ComboBox comboBox_Toner_Tough;
        private RTLPanel panel_MediaType_HeavyEnvelope;
        private ComboBox comboBox_DuplexTransfer_HeavyEnvelope;
        private Label label_HeavyEnvelope;
        private ComboBox comboBox_Fusing_HeavyEnvelope;
        private ComboBox comboBox_Transfer_HeavyEnvelope;
        private ComboBox comboBox_Toner_HeavyEnvelope;
        private RTLPanel panel_MediaType_Envelope;
        private ComboBox comboBox_DuplexTransfer_Envelope;
        private Label label_Envelope;
        private ComboBox comboBox_Fusing_Envelope;
        private ComboBox comboBox_Transfer_Envelope;
        private ComboBox comboBox_Toner_Envelope;
        private RTLPanel panel_MediaType_Recycled;
        private ComboBox comboBox_DuplexTransfer_Recycled;
        private Label label_Recycled;
        private ComboBox comboBox_Fusing_Recycled;
        private ComboBox comboBox_Transfer_Recycled;
        private ComboBox comboBox_Toner_Recycled;
        private RTLPanel panel_MediaType_Bond;
        private ComboBox comboBox_DuplexTransfer_Bond;
        private Label label_Bond;
        private ComboBox comboBox_Fusing_Bond;
        private ComboBox comboBox_Transfer_Bond;
        private ComboBox comboBox_Toner_Bond;
        private RTLPanel panel_MediaType_HeavyRough;
        private ComboBox comboBox_DuplexTransfer_HeavyRough;
        private Label label_HeavyRough;
        private ComboBox comboBox_Fusing_HeavyRough;
        private ComboBox comboBox_Transfer_HeavyRough;
        private ComboBox comboBox_Toner_HeavyRough;
        private RTLPanel panel_MediaType_Rough;
        private ComboBox comboBox_DuplexTransfer_Rough;
        private Label label_Rough;
        private ComboBox comboBox_Fusing_Rough;
        private ComboBox comboBox_Transfer_Rough;
        private ComboBox comboBox_Toner_Rough;
        private RTLPanel panel_MediaType_Colored;
        private ComboBox comboBox_DuplexTransfer_Colored;
        private Label label_Colored;
        private ComboBox comboBox_Fusing_Colored;
        private ComboBox comboBox_Transfer_Colored;
        private ComboBox comboBox_Toner_Colored;
        private RTLPanel panel_MediaType_Prepunched;
        private ComboBox comboBox_DuplexTransfer_Prepunched;
        private Label label_Prepunched;
        private ComboBox comboBox_Fusing_Prepunched;
        private ComboBox comboBox_Transfer_Prepunched;
        private ComboBox comboBox_Toner_Prepunched;
        private RTLPanel panel_MediaType_Preprinted;
        private ComboBox comboBox_DuplexTransfer_Preprinted;
        private Label label_Preprinted;
        private ComboBox comboBox_Fusing_Preprinted;
        private ComboBox comboBox_Transfer_Preprinted;
        private ComboBox comboBox_Toner_Preprinted;
        private RTLPanel panel_MediaType_Letterhead;
        private ComboBox comboBox_DuplexTransfer_Letterhead;
        private Label label_Letterhead;
        private ComboBox comboBox_Fusing_Letterhead;
        private ComboBox comboBox_Transfer_Letterhead;
        private ComboBox comboBox_Toner_Letterhead;
        private RTLPanel panel_MediaType_Labels;
        private ComboBox comboBox_DuplexTransfer_Labels;
        private Label label_Labels;
        private ComboBox comboBox_Fusing_Labels;
        private ComboBox comboBox_Transfer_Labels;
        private ComboBox comboBox_Toner_Labels;
        private RTLPanel panel_MediaType_Transparency;
        private ComboBox comboBox_DuplexTransfer_Transparency;
        private Label label_Transparency;
        private ComboBox comboBox_Fusing_Transparency;
        private ComboBox comboBox_Transfer_Transparency;
        private ComboBox comboBox_Toner_Transparency;
        private RTLPanel panel_MediaType_CardGlossy;
        private ComboBox comboBox_DuplexTransfer_CardGlossy;
        private Label label_CardGlossy;
        private ComboBox comboBox_Fusing_CardGlossy;
        private ComboBox comboBox_Transfer_CardGlossy;
        private ComboBox comboBox_Toner_CardGlossy;
        private RTLPanel panel_MediaType_ExtraHeavyGlossy;
        private ComboBox comboBox_DuplexTransfer_ExtraHeavyGlossy;
        private Label label_ExtraHeavyGlossy;
        private ComboBox comboBox_Fusing_ExtraHeavyGlossy;
        private ComboBox comboBox_Transfer_ExtraHeavyGlossy;
        private ComboBox comboBox_Toner_ExtraHeavyGlossy;
        private RTLPanel panel_MediaType_HeavyGlossy;
        private ComboBox comboBox_DuplexTransfer_HeavyGlossy;
        private Label label_HeavyGlossy;
        private ComboBox comboBox_Fusing_HeavyGlossy;
        private ComboBox comboBox_Transfer_HeavyGlossy;
        private ComboBox comboBox_Toner_HeavyGlossy;
        private RTLPanel panel_MediaType_MidWeightGlossy;
        private ComboBox comboBox_DuplexTransfer_MidWeightGlossy;
        private Label label_MidWeightGlossy;
        private ComboBox comboBox_Fusing_MidWeightGlossy;
        private ComboBox comboBox_Transfer_MidWeightGlossy;
        private ComboBox comboBox_Toner_MidWeightGlossy;
        private RTLPanel panel_MediaType_ExtraHeavy;
        private ComboBox comboBox_DuplexTransfer_ExtraHeavy;
        private Label label_ExtraHeavy;
        private ComboBox comboBox_Fusing_ExtraHeavy;
        private ComboBox comboBox_Transfer_ExtraHeavy;
        private ComboBox comboBox_Toner_ExtraHeavy;
        private RTLPanel panel_MediaType_Heavy;
        private ComboBox comboBox_DuplexTransfer_Heavy;
        private Label label_Heavy;
        private ComboBox comboBox_Fusing_Heavy;
        private ComboBox comboBox_Transfer_Heavy;
        private ComboBox comboBox_Toner_Heavy;
        private RTLPanel panel_MediaType_MidWeight;
        private ComboBox comboBox_DuplexTransfer_MidWeight;
        private Label label_MidWeight;
        private ComboBox comboBox_Fusing_MidWeight;
        private ComboBox comboBox_Transfer_MidWeight;
        private ComboBox comboBox_Toner_MidWeight;
        private RTLPanel panel_MediaType_Intermediate;
        private ComboBox comboBox_DuplexTransfer_Intermediate;
        private Label label_Intermediate;
        private ComboBox comboBox_Fusing_Intermediate;
        private ComboBox comboBox_Transfer_Intermediate;
        private ComboBox comboBox_Toner_Intermediate;
        private RTLPanel panel_MediaType_Light;
        private ComboBox comboBox_DuplexTransfer_Light;
        private Label label_Light;
        private ComboBox comboBox_Fusing_Light;
        private ComboBox comboBox_Transfer_Light;
        private ComboBox comboBox_Toner_Light;
        private RTLPanel panel_MediaType_HPphoto220;
        private ComboBox comboBox_DuplexTransfer_HPphoto220;
        private Label label_HPphoto220;
        private ComboBox comboBox_Fusing_HPphoto220;
        private ComboBox comboBox_Transfer_HPphoto220;
        private ComboBox comboBox_Toner_HPphoto220;
        private RTLPanel panel_MediaType_HPglossy220;
        private ComboBox comboBox_DuplexTransfer_HPglossy220;
        private Label label_HPglossy220;
        private ComboBox comboBox_Fusing_HPglossy220;
        private ComboBox comboBox_Transfer_HPglossy220;
        private ComboBox comboBox_Toner_HPglossy220;
        private RTLPanel panel_MediaType_HPglossy160;
        private ComboBox comboBox_DuplexTransfer_HPglossy160;
        private Label label_HPglossy160;
        private ComboBox comboBox_Fusing_HPglossy160;
        private ComboBox comboBox_Transfer_HPglossy160;
        private ComboBox comboBox_Toner_HPglossy160;
        private RTLPanel panel_MediaType_HPglossy130;
        private ComboBox comboBox_DuplexTransfer_HPglossy130;
        private Label label_HPglossy130;
        private ComboBox comboBox_Fusing_HPglossy130;
        private ComboBox comboBox_Transfer_HPglossy130;
        private ComboBox comboBox_Toner_HPglossy130;
        private RTLPanel panel_MediaType_HPphotomatte200;
        private ComboBox comboBox_DuplexTransfer_HPphotomatte200;
        private Label label_HPphotomatte200;
        private ComboBox comboBox_Fusing_HPphotomatte200;
        private ComboBox comboBox_Transfer_HPphotomatte200;
        private ComboBox comboBox_Toner_HPphotomatte200;
        private RTLPanel panel_MediaType_HPsuperglossy160;
        private ComboBox comboBox_DuplexTransfer_HPsuperglossy160;
        private Label label_HPsuperglossy160;
        private ComboBox comboBox_Fusing_HPsuperglossy160;
        private ComboBox comboBox_Transfer_HPsuperglossy160;
        private ComboBox comboBox_Toner_HPsuperglossy160;
        private RTLPanel panel_MediaType_HPprofglossy130;
        private ComboBox comboBox_DuplexTransfer_HPprofglossy130;
        private Label label_HPprofglossy130;
        private ComboBox comboBox_Fusing_HPprofglossy130;
        private ComboBox comboBox_Transfer_HPprofglossy130;
        private ComboBox comboBox_Toner_HPprofglossy130;
        private RTLPanel panel_MediaType_HPsupermatte160;
        private ComboBox comboBox_DuplexTransfer_HPsupermatte160;
        private Label label_HPsupermatte160;
        private ComboBox comboBox_Fusing_HPsupermatte160;
        private ComboBox comboBox_Transfer_HPsupermatte160;
        private ComboBox comboBox_Toner_HPsupermatte160;
        private System.ComponentModel.IContainer components;

        #endregion Members

		/// <summary>
		/// Designer constructor; it only builds the controls. It sets neither _theDevice nor
		/// _mapper, so ProcessUIElements must not run on an instance made only this way.
		/// </summary>
		public PrintModesControl()
		{
			// Creates every control field; the device constructor chains here before touching any
			// of them.
			InitializeComponent();
		}

		/// <summary>
		/// Fetches the PrintModes object into _printModes and the error into _error.
		/// ProcessUIElements makes the same call at its start.
		/// </summary>
		private void GetObjects()
		{
			// The returned object is cast to PrintModes, so a different type from GetDynamicObject
			// would throw InvalidCastException here.
			_printModes = (Toolkit.EWS.Xml.PrintModes) Toolkit.AppTools.AppUtilities.GetDynamicObject(_theDevice,"PrintModes",out _error);
		}
		//-->Start CSDEV_PrintMode_AP001:Print Mode control
		public PrintModesControl(Toolkit.DeviceEnumeration.ClientDevice device) : this()
		{
			// Runs after this() has built the controls, so every field used below already exists.
			_theDevice = device;
			// Starts with no error, so RetrieveError reports null until a device call fails.
			_error = null;
			// The device acts as a keyed store. The "ViewProcessor" entry is cast to
			// ViewProcessor, and an entry of another type would throw InvalidCastException.
			_view = (Toolkit.AppTools.ViewProcessor) device["ViewProcessor"]; 
			// The string factory must be set before ProcessUIElements, which uses it for the
			// warning text on its first successful fetch.
			_resourceMgr = _view.StringFactory; 	
			//-->Start CSDEV_Printmode_AP006: Text is not visable CSDEV_RTL_AP005: Horizontal scroll bar is missing in Arabic version
			System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
			// Only the two-letter ISO codes "ar" and "he" switch the layout; any other culture
			// keeps left-to-right. The culture is read once here, so a later change of
			// CurrentUICulture does not re-mirror the page.
			if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
			{			
				// Containers and rows are flipped through RTLPanel.Mirrored. Labels, combos, the
				// check box and the button use the standard RightToLeft property below. This runs
				// before ProcessUIElements, so controls it later removes have already been
				// flipped.
				mainPanel.Mirrored = true;
				panelApply.Mirrored = true;
				panelBottom.Mirrored = true;
				panel_Header.Mirrored = true;
				panel_MediaType_Bond.Mirrored = true;
				panel_MediaType_CardGlossy.Mirrored = true;
				panel_MediaType_Colored.Mirrored = true;
				panel_MediaType_Content.Mirrored = true;
				panel_MediaType_Envelope.Mirrored = true;
				panel_MediaType_ExtraHeavy.Mirrored = true;
				panel_MediaType_ExtraHeavyGlossy.Mirrored = true;
				panel_MediaType_Heavy.Mirrored = true;
				panel_MediaType_HeavyEnvelope.Mirrored = true;
				panel_MediaType_HeavyGlossy.Mirrored = true;
				panel_MediaType_HeavyRough.Mirrored = true;
				panel_MediaType_HPglossy130.Mirrored = true;
				panel_MediaType_HPglossy160.Mirrored = true;
				panel_MediaType_HPglossy220.Mirrored = true;
				panel_MediaType_HPmatte105.Mirrored = true;
				panel_MediaType_HPmatte120.Mirrored = true;
				panel_MediaType_HPmatte160.Mirrored = true;
				panel_MediaType_HPmatte200.Mirrored = true;
				panel_MediaType_HPmatte90.Mirrored = true;
				panel_MediaType_HPphoto220.Mirrored = true;
				panel_MediaType_HPphotomatte200.Mirrored = true;
				panel_MediaType_HPprofglossy130.Mirrored = true;
				panel_MediaType_HPsuperglossy160.Mirrored = true;
				panel_MediaType_HPsupermatte160.Mirrored = true;
				panel_MediaType_HPtriglossy160.Mirrored = true;
				panel_MediaType_Intermediate.Mirrored = true;
				panel_MediaType_Labels.Mirrored = true;
				panel_MediaType_Letterhead.Mirrored = true;
				panel_MediaType_Light.Mirrored = true;
				panel_MediaType_MidWeight.Mirrored = true;
				panel_MediaType_MidWeightGlossy.Mirrored = true;
				panel_MediaType_Plain.Mirrored = true;
				panel_MediaType_Preprinted.Mirrored = true;
				panel_MediaType_Prepunched.Mirrored = true;
				panel_MediaType_Recycled.Mirrored = true;
				panel_MediaType_Rough.Mirrored = true;
				panel_MediaType_Tough.Mirrored = true;
				panel_MediaType_Transparency.Mirrored = true;
				panel_MediaType_Tray.Mirrored = true;
				// The header panel and the restore row are mirrored last; their order does not
				// matter, since each assignment is independent.
				panel_PrintMode_Header.Mirrored = true;
				panel_RestoreModes.Mirrored = true;
				// Labels follow: media names, column captions, the section caption and the warning
				// message all read right to left.
				label_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Discharge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_DuplexTransfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Fusing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_MediaTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Toner.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Transfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				label_WarningMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				// Duplex transfer combos come first, then fusing, toner and transfer, each group
				// in alphabetical order by media name. A combo added to the page needs a line here
				// too, or it stays left-to-right in Arabic and Hebrew.
				comboBox_DuplexTransfer_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_DuplexTransfer_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				// Fusing combos, one per media row, flipped so their drop-down text aligns with
				// the mirrored row.
				comboBox_Fusing_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Fusing_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				// Toner combos for each media row.
				comboBox_Toner_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Toner_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				// Transfer combos for each media row.
				comboBox_Transfer_Bond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_CardGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Colored.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Envelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_ExtraHeavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_ExtraHeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Heavy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HeavyEnvelope.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HeavyGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HeavyRough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPglossy220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPmatte90.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPphoto220.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPphotomatte200.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPprofglossy130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPsuperglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPsupermatte160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_HPtriglossy160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Intermediate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Labels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Letterhead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Light.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_MidWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_MidWeightGlossy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Plain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Preprinted.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Prepunched.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Recycled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Rough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Tough.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				comboBox_Transfer_Transparency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				// The restore check box and Apply button are flipped last, so their text aligns
				// with the mirrored bottom panels.
				checkBox_Restore_Modes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				btnApply.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			}
			//<--End CSDEV_Printmode_AP006
			_mapper = new FrameworkUI.ComboBoxEnumEntryMapper(device.ResourceMapper);
			// _mapper (set just above) and _rsm must both exist before ProcessUIElements, which
			// uses them for the first media row; moving these after the call would throw
			// NullReferenceException there.
			_rsm = device.ResourceMapper;
			// now process the inner elements
			ProcessUIElements(false);			
		}
		//<--End CSDEV_PrintMode_AP001

        #region ProcessUIElements
        private void ProcessUIElements(Boolean refresh)
        {
            // Column flags. A row that fills a combo sets the flag for that column, and after all
            // rows these decide whether each header caption is translated or removed.
            Boolean fusingFlag = false;
            Boolean transferFlag = false;
            Boolean duplexFlag = false;
            Boolean tonerFlag = false;

            // Fetches a fresh PrintModes object on every call, including refreshes, so edits left
            // in the old object are dropped. On failure _error is non-null and the whole body is
            // skipped, leaving the previous UI, maps and dirty flags as they were.
            _printModes = (PrintModes)AppUtilities.GetDynamicObject(this._theDevice, "PrintModes", out this._error);

            if (_error == null)
            {
                // The warning comes from the page's string factory, not the device resource
                // mapper; text and accessible name match.
                label_WarningMessage.Text = _resourceMgr.GetString("res_PM_Header_Warning");
                label_WarningMessage.AccessibleName = _resourceMgr.GetString("res_PM_Header_Warning");
                // Plain Media
                if (_printModes.PlainMediaTypeList != null)
                {
                    // A non-null list means Plain media is offered; PlainMediaType is then read
                    // without a null check, so the device must send both together. The label text
                    // and accessible name share one key, so screen readers announce the translated
                    // name.
                    this.label_Plain.Text = _rsm.GetString("PlainMediaType");
                    this.label_Plain.AccessibleName = _rsm.GetString("PlainMediaType");
                    // Each setting is decided on its own. A specified value gets its combo filled
                    // and a map stored. An unspecified one loses its combo from the row panel and
                    // its map is not assigned.
                    if (_printModes.PlainMediaType.FusingSpecified)
                    {
                        // Marks that at least one row shows a fusing combo, which keeps the Fusing
                        // caption in the header.
                        fusingFlag = true;
                        // ProcessComboBoxList gets the combo, the current code and the list of
                        // allowed codes, and returns the item-to-code map. The false argument is
                        // passed the same way for every combo on this page.
                        _PlainFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Plain, _printModes.PlainMediaType.Fusing, _printModes.PlainMediaTypeList.FusingList, false);
                    }
                    else
                    {
                        // Controls.Remove detaches the combo from the row panel; the field still
                        // refers to the control object.
                        this.panel_MediaType_Plain.Controls.Remove(this.comboBox_Fusing_Plain);
                    }

                    // Transfer follows the same rule as fusing; it uses the TransferList for
                    // choices and the Transfer field for the current value.
                    if (_printModes.PlainMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        // The returned map is stored in _PlainTransferMapper, which btnApply_Click
                        // uses to turn the selected item back into a transfer code.
                        _PlainTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Plain, _printModes.PlainMediaType.Transfer, _printModes.PlainMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Plain.Controls.Remove(this.comboBox_Transfer_Plain);
                    }

                    // The toner combo is filled only when TonerSpecified is true. btnApply_Click
                    // checks the same flag before reading this combo.
                    if (_printModes.PlainMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        // Toner choices come from the Plain list's TonerList, and the current code
                        // from PlainMediaType.Toner.
                        _PlainTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Plain, _printModes.PlainMediaType.Toner, _printModes.PlainMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Plain.Controls.Remove(this.comboBox_Toner_Plain);
                    }

                    // Duplex transfer is handled last. Its caption flag is duplexFlag, and its
                    // header label is label_DuplexTransfer.
                    if (_printModes.PlainMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        // The duplex map is stored in _PlainDuplexTransferMapper for the Apply
                        // lookup.
                        _PlainDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Plain, _printModes.PlainMediaType.DuplexTransfer, _printModes.PlainMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Plain.Controls.Remove(this.comboBox_DuplexTransfer_Plain);
                    }
                }
                else
                {
                    // No Plain list: the whole row panel leaves the content container, and none of
                    // its maps are assigned on this pass.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Plain);
                }


                // Light Media
                if (_printModes.LightMediaTypeList != null)
                {
                    // Light row, keyed "LightMediaType". The same list-then-specified rules as the
                    // Plain row apply, with the Light maps and panel.
                    this.label_Light.Text = _rsm.GetString("LightMediaType");
                    this.label_Light.AccessibleName = _rsm.GetString("LightMediaType");
                    if (_printModes.LightMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        // Fusing map for the Light row, built from LightMediaTypeList.FusingList
                        // with the current LightMediaType.Fusing selected.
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
                        // Light toner combo and map; btnApply_Click reads this combo only when
                        // LightMediaType.TonerSpecified is true.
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
                    // A device without a Light list loses this row entirely; later rows keep their
                    // order in the content panel.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Light);
                }

                // Intermediate Media
                if (_printModes.IntermediateMediaTypeList != null)
                {
                    // Intermediate row, keyed "IntermediateMediaType". Its four maps are the
                    // _Intermediate fields, filled only for specified settings.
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
                        // Transfer map for the Intermediate row. When a row keeps its transfer
                        // combo, transferFlag turns true and the Transfer caption is kept.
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
                    // No Intermediate list: the row panel is removed from panel_MediaType_Content.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Intermediate);
                }

                // Mid-Weight Media
                if (_printModes.MidWeightMediaTypeList != null)
                {
                    // Mid-weight row, keyed "MidWeightMediaType". Its panel, label and combos all
                    // use the MidWeight spelling.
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
                        // Builds _MidWeightTransferMapper from the mid-weight TransferList; the
                        // current Transfer code picks the starting item.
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
                        // Mid-weight duplex map; it also marks that the DuplexTransfer caption is
                        // needed.
                        _MidWeightDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_MidWeight, _printModes.MidWeightMediaType.DuplexTransfer, _printModes.MidWeightMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeight.Controls.Remove(this.comboBox_DuplexTransfer_MidWeight);
                    }
                }
                else
                {
                    // Without a mid-weight list the row is dropped from the content panel.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_MidWeight);
                }


                // Heavy Media
                if (_printModes.HeavyMediaTypeList != null)
                {
                    // Heavy row, keyed "HeavyMediaType". Maps go into the _Heavy fields, and the
                    // row panel is panel_MediaType_Heavy.
                    this.label_Heavy.Text = _rsm.GetString("HeavyMediaType");
                    this.label_Heavy.AccessibleName = _rsm.GetString("HeavyMediaType");
                    // When FusingSpecified is true, the fusing map is built in a single statement
                    // without braces; otherwise the fusing combo is removed.
                    if (_printModes.HeavyMediaType.FusingSpecified)
                        _HeavyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_Heavy, _printModes.HeavyMediaType.Fusing, _printModes.HeavyMediaTypeList.FusingList, false);
                    else
                    {
                        this.panel_MediaType_Heavy.Controls.Remove(this.comboBox_Fusing_Heavy);
                    }

                    if (_printModes.HeavyMediaType.TransferSpecified)
                    {
                        transferFlag = true;
                        // Heavy transfer map, from HeavyMediaTypeList.TransferList with
                        // HeavyMediaType.Transfer as the current value.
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
                    // No Heavy list: the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Heavy);
                }

                // Extra Heavy Media
                if (_printModes.ExtraHeavyMediaTypeList != null)
                {
                    // Extra-heavy row, keyed "ExtraHeavyMediaType", using the _ExtraHeavy maps and
                    // panel_MediaType_ExtraHeavy.
                    this.label_ExtraHeavy.Text = _rsm.GetString("ExtraHeavyMediaType");
                    this.label_ExtraHeavy.AccessibleName = _rsm.GetString("ExtraHeavyMediaType");
                    // As in the Heavy row, the fusing map is built by a single unbraced statement
                    // when specified.
                    if (_printModes.ExtraHeavyMediaType.FusingSpecified)
                        _ExtraHeavyFusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_ExtraHeavy, _printModes.ExtraHeavyMediaType.Fusing, _printModes.ExtraHeavyMediaTypeList.FusingList, false);
                    else
                    {
                        this.panel_MediaType_ExtraHeavy.Controls.Remove(this.comboBox_Fusing_ExtraHeavy);
                    }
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
                        // Extra-heavy toner map; this is the map btnApply_Click consults when the
                        // row's TonerSpecified flag is set.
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
                    // Without an extra-heavy list the row panel leaves the content container.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_ExtraHeavy);
                }

                // Mid-weight Glossy Media
                if (_printModes.MidWeightGlossyMediaTypeList != null)
                {
                    // Mid-weight glossy row, keyed "MidWeightGlossyMediaType"; maps are the
                    // _MidWeightGlossy fields.
                    this.label_MidWeightGlossy.Text = _rsm.GetString("MidWeightGlossyMediaType");
                    this.label_MidWeightGlossy.AccessibleName = _rsm.GetString("MidWeightGlossyMediaType");
                    if (_printModes.MidWeightGlossyMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        // Mid-weight glossy fusing map; a specified fusing value here also keeps
                        // the Fusing caption.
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
                        // Duplex map for the mid-weight glossy row, from its DuplexTransferList.
                        _MidWeightGlossyDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_MidWeightGlossy, _printModes.MidWeightGlossyMediaType.DuplexTransfer, _printModes.MidWeightGlossyMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_MidWeightGlossy.Controls.Remove(this.comboBox_DuplexTransfer_MidWeightGlossy);
                    }
                }
                else
                {
                    // No mid-weight glossy list: the whole row is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_MidWeightGlossy);
                }


                // Heavy Glossy Media
                if (_printModes.HeavyGlossyMediaTypeList != null)
                {
                    // Heavy glossy row, keyed "HeavyGlossyMediaType", with its own four maps and
                    // panel.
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
                        // Heavy glossy transfer map; the starting item comes from
                        // HeavyGlossyMediaType.Transfer.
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
                    // Without a heavy glossy list the row panel is removed from the content panel.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HeavyGlossy);
                }


                // Extra Heavy Glossy Media
                if (_printModes.ExtraHeavyGlossyMediaTypeList != null)
                {
                    // Extra-heavy glossy row, keyed "ExtraHeavyGlossyMediaType".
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
                        // Extra-heavy glossy toner map, used later only if that row's
                        // TonerSpecified is true at Apply time.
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
                    // No extra-heavy glossy list: the row is dropped.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_ExtraHeavyGlossy);
                }

                // Card Glossy Media
                if (_printModes.CardGlossyMediaTypeList != null)
                {
                    // Card glossy row, keyed "CardGlossyMediaType"; maps are the _CardGlossy
                    // fields and the panel is panel_MediaType_CardGlossy.
                    this.label_CardGlossy.Text = _rsm.GetString("CardGlossyMediaType");
                    this.label_CardGlossy.AccessibleName = _rsm.GetString("CardGlossyMediaType");
                    if (_printModes.CardGlossyMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        // Card glossy fusing map from CardGlossyMediaTypeList.FusingList.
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
                    // Without a card glossy list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_CardGlossy);
                }
                // Letterhead Media
                if (_printModes.LetterheadMediaTypeList != null)
                {
                    // Letterhead row, keyed "LetterheadMediaType", with the same per-setting
                    // fill-or-remove rule.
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
                        // Letterhead transfer map; btnApply_Click looks up
                        // comboBox_Transfer_Letterhead.SelectedItem in it.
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
                    // No letterhead list: the row is removed from the content panel.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Letterhead);
                }


                // Preprinted Media
                if (_printModes.PreprintedMediaTypeList != null)
                {
                    // Preprinted row, keyed "PreprintedMediaType".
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
                        // Preprinted toner map, from PreprintedMediaTypeList.TonerList with the
                        // current Toner code selected.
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
                    // Without a preprinted list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Preprinted);
                }

                // Prepunched Media
                if (_printModes.PrepunchedMediaTypeList != null)
                {
                    // Prepunched row, keyed "PrepunchedMediaType"; maps are the _Prepunched
                    // fields.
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
                        // Prepunched duplex map; a kept duplex combo here also keeps the
                        // DuplexTransfer caption.
                        _PrepunchedDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Prepunched, _printModes.PrepunchedMediaType.DuplexTransfer, _printModes.PrepunchedMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Prepunched.Controls.Remove(this.comboBox_DuplexTransfer_Prepunched);
                    }
                }
                else
                {
                    // No prepunched list: the row is dropped.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Prepunched);
                }

                // Colored Media
                if (_printModes.ColoredMediaTypeList != null)
                {
                    // Colored row, keyed "ColoredMediaType". Its fusing map is
                    // _ColoredFusingMapper, but the other three use the _Color field names.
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
                        // The transfer map for the Colored row is stored in _ColorTransferMapper,
                        // the name btnApply_Click reads back.
                        _ColorTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_Transfer_Colored, _printModes.ColoredMediaType.Transfer, _printModes.ColoredMediaTypeList.TransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Colored.Controls.Remove(this.comboBox_Transfer_Colored);
                    }

                    if (_printModes.ColoredMediaType.TonerSpecified)
                    {
                        tonerFlag = true;
                        // The toner map goes into _ColorTonerMapper.
                        _ColorTonerMapper = _mapper.ProcessComboBoxList(this.comboBox_Toner_Colored, _printModes.ColoredMediaType.Toner, _printModes.ColoredMediaTypeList.TonerList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Colored.Controls.Remove(this.comboBox_Toner_Colored);
                    }

                    if (_printModes.ColoredMediaType.DuplexTransferSpecified)
                    {
                        duplexFlag = true;
                        // The duplex map goes into _ColorDuplexTransferMapper.
                        _ColorDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Colored, _printModes.ColoredMediaType.DuplexTransfer, _printModes.ColoredMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Colored.Controls.Remove(this.comboBox_DuplexTransfer_Colored);
                    }
                }
                else
                {
                    // Without a colored list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Colored);
                }

                // Labels Media
                if (_printModes.LabelsMediaTypeList != null)
                {
                    // Labels row, keyed "LabelsMediaType", with the _Labels maps and
                    // panel_MediaType_Labels.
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
                        // Labels toner map, from LabelsMediaTypeList.TonerList.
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
                    // No labels list: the row is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Labels);
                }

                // Envelope Media
                if (_printModes.EnvelopeMediaTypeList != null)
                {
                    // Envelope row, keyed "EnvelopeMediaType".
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
                        // Envelope transfer map; its starting item is the current
                        // EnvelopeMediaType.Transfer code.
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
                    // Without an envelope list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Envelope);
                }

                // Heavy Envelope Media
                if (_printModes.HeavyEnvelopeMediaTypeList != null)
                {
                    // Heavy envelope media: same row, list and flag rules as plain media.
                    this.label_HeavyEnvelope.Text = _rsm.GetString("HeavyEnvelopeMediaType");
                    this.label_HeavyEnvelope.AccessibleName = _rsm.GetString("HeavyEnvelopeMediaType");
                    if (_printModes.HeavyEnvelopeMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        // Heavy envelope fusing map, built from its own FusingList; it does not
                        // share the envelope row's map.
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
                        // Heavy envelope duplex map from
                        // HeavyEnvelopeMediaTypeList.DuplexTransferList.
                        _HeavyEnvelopeDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HeavyEnvelope, _printModes.HeavyEnvelopeMediaType.DuplexTransfer, _printModes.HeavyEnvelopeMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HeavyEnvelope.Controls.Remove(this.comboBox_DuplexTransfer_HeavyEnvelope);
                    }
                }
                else
                {
                    // No heavy envelope list: the row is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HeavyEnvelope);
                }

                // Rough Media
                if (_printModes.RoughMediaTypeList != null)
                {
                    // Rough row, keyed "RoughMediaType"; maps are the _Rough fields.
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
                        // Rough toner map, consulted at Apply time only if
                        // RoughMediaType.TonerSpecified is true.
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
                    // Without a rough list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Rough);
                }

                // Heavy Rough Media
                if (_printModes.HeavyRoughMediaTypeList != null)
                {
                    // Heavy rough row, keyed "HeavyRoughMediaType".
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
                        // Heavy rough transfer map, from its TransferList with the current
                        // Transfer selected.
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
                    // No heavy rough list: the row is dropped.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HeavyRough);
                }


                // Bond Media
                if (_printModes.BondMediaTypeList != null)
                {
                    // Bond row, keyed "BondMediaType", with the _Bond maps and
                    // panel_MediaType_Bond.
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
                        // Bond duplex map; btnApply_Click reads comboBox_DuplexTransfer_Bond
                        // against it.
                        _BondDuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_Bond, _printModes.BondMediaType.DuplexTransfer, _printModes.BondMediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_Bond.Controls.Remove(this.comboBox_DuplexTransfer_Bond);
                    }
                }
                else
                {
                    // Without a bond list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Bond);
                }

                // Recycled Media
                if (_printModes.RecycledMediaTypeList != null)
                {
                    // Recycled row, keyed "RecycledMediaType".
                    this.label_Recycled.Text = _rsm.GetString("RecycledMediaType");
                    this.label_Recycled.AccessibleName = _rsm.GetString("RecycledMediaType");
                    if (_printModes.RecycledMediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        // Recycled fusing map from RecycledMediaTypeList.FusingList.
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
                    // No recycled list: the row is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Recycled);
                }

                // Tough Media
                if (_printModes.ToughMediaTypeList != null)
                {
                    // Tough row, keyed "ToughMediaType"; maps are the _Tough fields.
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
                        // Tough transfer map; the row's current Transfer code picks the starting
                        // item.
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
                    // Without a tough list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Tough);
                }

                // Transparency Media
                if (_printModes.TransparencyMediaTypeList != null)
                {
                    // Transparency row, keyed "TransparencyMediaType".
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
                        // Transparency toner map from its TonerList.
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
                    // No transparency list: the row is dropped from the content panel.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_Transparency);
                }

                // HPmatte90 Media
                if (_printModes.HPmatte90MediaTypeList != null)
                {
                    // The IXVEVO-named media rows below follow the same rules. Each resource key
                    // is the media type name followed by MediaType.
                    this.label_HPmatte90.Text = _rsm.GetString("HPmatte90MediaType");
                    // The accessible name uses the same key as the visible text, so both show the
                    // translated name for this row.
                    this.label_HPmatte90.AccessibleName = _rsm.GetString("HPmatte90MediaType");
                    if (_printModes.HPmatte90MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        // Fusing map for the HPmatte90 row, stored in _HPmatte90FusingMapper.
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
                    // Without an HPmatte90 list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte90);
                }

                // HPmatte105 Media
                if (_printModes.HPmatte105MediaTypeList != null)
                {
                    // HPmatte105 row, keyed "HPmatte105MediaType".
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
                        // Toner map for the HPmatte105 row.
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
                    // No HPmatte105 list: the row is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte105);
                }

                // HPmatte120 Media
                if (_printModes.HPmatte120MediaTypeList != null)
                {
                    // HPmatte120 row, keyed "HPmatte120MediaType".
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
                        // Transfer map for the HPmatte120 row, from its TransferList.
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
                    // Without an HPmatte120 list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte120);
                }

                // HPmatte160 Media
                if (_printModes.HPmatte160MediaTypeList != null)
                {
                    // HPmatte160 row, keyed "HPmatte160MediaType".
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
                        // Duplex map for the HPmatte160 row.
                        _HPmatte160DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPmatte160, _printModes.HPmatte160MediaType.DuplexTransfer, _printModes.HPmatte160MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte160.Controls.Remove(this.comboBox_DuplexTransfer_HPmatte160);
                    }
                }
                else
                {
                    // No HPmatte160 list: the row is dropped.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte160);
                }

                // HPsupermatte160 Media
                if (_printModes.HPsupermatte160MediaTypeList != null)
                {
                    // HPsupermatte160 row, keyed "HPsupermatte160MediaType"; it is separate from
                    // the HPmatte160 row above.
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
                        // Toner map for the HPsupermatte160 row.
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
                    // Without an HPsupermatte160 list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPsupermatte160);
                }

                // HPmatte200 Media
                if (_printModes.HPmatte200MediaTypeList != null)
                {
                    // HPmatte200 row, keyed "HPmatte200MediaType".
                    this.label_HPmatte200.Text = _rsm.GetString("HPmatte200MediaType");
                    this.label_HPmatte200.AccessibleName = _rsm.GetString("HPmatte200MediaType");
                    if (_printModes.HPmatte200MediaType.FusingSpecified)
                    {
                        // Fusing map for the HPmatte200 row, built when its FusingSpecified is
                        // true.
                        _HPmatte200FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPmatte200, _printModes.HPmatte200MediaType.Fusing, _printModes.HPmatte200MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPmatte200.Controls.Remove(this.comboBox_Fusing_HPmatte200);
                    }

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
                    // No HPmatte200 list: the row is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPmatte200);
                }

                // HPphotomatte200 Media
                if (_printModes.HPphotomatte200MediaTypeList != null)
                {
                    // HPphotomatte200 row, keyed "HPphotomatte200MediaType".
                    this.label_HPphotomatte200.Text = _rsm.GetString("HPphotomatte200MediaType");
                    this.label_HPphotomatte200.AccessibleName = _rsm.GetString("HPphotomatte200MediaType");
                    if (_printModes.HPphotomatte200MediaType.FusingSpecified)
                    {
                        // Fusing map for the HPphotomatte200 row, built when FusingSpecified is
                        // true.
                        _HPphotomatte200FusingMapper = _mapper.ProcessComboBoxList(this.comboBox_Fusing_HPphotomatte200, _printModes.HPphotomatte200MediaType.Fusing, _printModes.HPphotomatte200MediaTypeList.FusingList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPphotomatte200.Controls.Remove(this.comboBox_Fusing_HPphotomatte200);
                    }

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
                    // Without an HPphotomatte200 list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPphotomatte200);
                }

                // HPglossy130 Media
                if (_printModes.HPglossy130MediaTypeList != null)
                {
                    // HPglossy130 row, keyed "HPglossy130MediaType".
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
                        // Transfer map for the HPglossy130 row.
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
                    // No HPglossy130 list: the row is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPglossy130);
                }

                // HPprofglossy130 Media
                if (_printModes.HPprofglossy130MediaTypeList != null)
                {
                    // HPprofglossy130 row, keyed "HPprofglossy130MediaType".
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
                        // Duplex map for the HPprofglossy130 row.
                        _HPprofglossy130DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPprofglossy130, _printModes.HPprofglossy130MediaType.DuplexTransfer, _printModes.HPprofglossy130MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPprofglossy130.Controls.Remove(this.comboBox_DuplexTransfer_HPprofglossy130);
                    }
                }
                else
                {
                    // Without an HPprofglossy130 list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPprofglossy130);
                }


                // HPglossy160 Media
                if (_printModes.HPglossy160MediaTypeList != null)
                {
                    // HPglossy160 row, keyed "HPglossy160MediaType".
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
                        // Toner map for the HPglossy160 row.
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
                    // No HPglossy160 list: the row is dropped.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPglossy160);
                }

                // HPsuperglossy160 Media
                if (_printModes.HPsuperglossy160MediaTypeList != null)
                {
                    // HPsuperglossy160 row, keyed "HPsuperglossy160MediaType".
                    this.label_HPsuperglossy160.Text = _rsm.GetString("HPsuperglossy160MediaType");
                    this.label_HPsuperglossy160.AccessibleName = _rsm.GetString("HPsuperglossy160MediaType");
                    if (_printModes.HPsuperglossy160MediaType.FusingSpecified)
                    {
                        fusingFlag = true;
                        // Fusing map for the HPsuperglossy160 row.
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
                    // Without an HPsuperglossy160 list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPsuperglossy160);
                }

                // HPtriglossy160 Media
                if (_printModes.HPtriglossy160MediaTypeList != null)
                {
                    // HPtriglossy160 row, keyed "HPtriglossy160MediaType".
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
                        // Transfer map for the HPtriglossy160 row.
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
                    // No HPtriglossy160 list: the row is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPtriglossy160);
                }

                // HPglossy220 Media
                if (_printModes.HPglossy220MediaTypeList != null)
                {
                    // HPglossy220 row, keyed "HPglossy220MediaType".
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
                        // Duplex map for the HPglossy220 row.
                        _HPglossy220DuplexTransferMapper = _mapper.ProcessComboBoxList(this.comboBox_DuplexTransfer_HPglossy220, _printModes.HPglossy220MediaType.DuplexTransfer, _printModes.HPglossy220MediaTypeList.DuplexTransferList, false);
                    }
                    else
                    {
                        this.panel_MediaType_HPglossy220.Controls.Remove(this.comboBox_DuplexTransfer_HPglossy220);
                    }
                }
                else
                {
                    // Without an HPglossy220 list the row panel is removed.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPglossy220);
                }

                // HPphoto220 Media
                if (_printModes.HPphoto220MediaTypeList != null)
                {
                    // HPphoto220 row, keyed "HPphoto220MediaType"; it is the last media row
                    // filled.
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
                        // Toner map for the HPphoto220 row.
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
                    // No HPphoto220 list: the row is dropped, which ends the per-row pass.
                    this.panel_MediaType_Content.Controls.Remove(this.panel_MediaType_HPphoto220);
                }

                // Each caption is kept and translated only if some row set its flag; otherwise it
                // is removed from panel_Header. For example, if no shown row has TonerSpecified
                // true, tonerFlag stays false and the Toner caption disappears.
                if (fusingFlag) this.label_Fusing.Text = _rsm.GetString("Fusing"); else this.panel_Header.Controls.Remove(this.label_Fusing);
                if (transferFlag) this.label_Transfer.Text = _rsm.GetString("Transfer"); else this.panel_Header.Controls.Remove(this.label_Transfer);
                if (duplexFlag) this.label_DuplexTransfer.Text = _rsm.GetString("DuplexTransfer"); else this.panel_Header.Controls.Remove(this.label_DuplexTransfer);
                if (tonerFlag) this.label_Toner.Text = _rsm.GetString("Toner"); else this.panel_Header.Controls.Remove(this.label_Toner);

                // The section caption and the restore and Apply texts come from the page's own
                // string factory, not the device resource mapper.
                this.label_MediaTypes.Text = _resourceMgr.GetString("res_Media_Types");

                this.checkBox_Restore_Modes.Text = _resourceMgr.GetString("res_Restore_Modes");
                this.btnApply.Text = _resourceMgr.GetString("res_Apply");

                // Clearing every dirty flag after all combos are filled means any
                // SelectedIndexChanged raised during filling cannot leave a row marked as edited;
                // each successful fetch starts the page clean.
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

                // The restore box and Apply are reset last, so even if filling fired a handler
                // that enabled Apply, the freshly loaded page shows no pending change.
                this.checkBox_Restore_Modes.Checked = false;
                this.btnApply.Enabled = false;
            }
        }
        #endregion


        /// <summary>
        /// Sends either a restore request or every edited row to the device. Each flagged row's
        /// combo selections are turned back into sbyte codes through its maps and written into
        /// _printModes. Then five text values per row (Fusing, Transfer, DuplexTransfer, Toner,
        /// Discharge) are keyed "&lt;Name&gt;MediaType&lt;Setting&gt;" and sent in one
        /// SetDynamicElements call. The lookups assume ProcessUIElements built the row's maps.
        /// </summary>
        private void btnApply_Click(object sender, System.EventArgs e)
        {
            //Gah! All this code is repetitive!!!
            NameValueCollection settings = new NameValueCollection();
            // Cleared first so the later success test reflects only this click. SetDynamicElements
            // assigns it either way, since an out argument is always assigned by the callee.
            _error = null;
            // Restore takes priority. When the box is checked, row edits are neither read nor
            // sent, and the pending flags are cleared only if the request succeeds.
            if (checkBox_Restore_Modes.Checked)
            {
                NameValueCollection postData = new NameValueCollection();
                // The restore request is a single name/value pair with the value "1" as text.
                postData["RestoreExtendedPrintModes"] = "1";
                AppTools.AppUtilities.SetDynamicElements(_theDevice, postData, out _error);
                // On failure the page is not re-fetched; the shared success test below shows the
                // error and keeps Apply enabled.
                if (_error == null)
                {
                    // On success the page re-fetches so the combos show the restored values;
                    // RefreshSettings rebuilds the maps and clears the flags.
                    RefreshSettings();
                }
            }
            else
            {
                // Plain row. A row is read only when its flag is set, and then all four combos are
                // checked, not just the one the user touched. If a selection is not a key in its
                // map, that field keeps its fetched value and that value is still sent.
                if (_PlainChanged)
                {
                    //Plain
                    object plainfusing = comboBox_Fusing_Plain.SelectedItem;
                    // The selected item is the key. The value is unboxed as sbyte, so if the Plain
                    // fusing map holds item "X" with value 2, Fusing becomes 2.
                    if (_PlainFusingMapper.Contains(plainfusing))
                    {
                        _printModes.PlainMediaType.Fusing = (sbyte)_PlainFusingMapper[plainfusing];
                    }
                    // Transfer is looked up the same way in _PlainTransferMapper; a miss leaves
                    // PlainMediaType.Transfer unchanged.
                    object plaintransfer = comboBox_Transfer_Plain.SelectedItem;
                    if (_PlainTransferMapper.Contains(plaintransfer))
                    {
                        _printModes.PlainMediaType.Transfer = (sbyte)_PlainTransferMapper[plaintransfer];
                    }
                    // The toner combo is read only when TonerSpecified is true. Otherwise the
                    // combo was removed and its map not built, and the fetched Toner value is sent
                    // as is.
                    if (_printModes.PlainMediaType.TonerSpecified)
                    {
                        object plaintoner = comboBox_Toner_Plain.SelectedItem;
                        if (_PlainTonerMapper.Contains(plaintoner))
                        {
                            _printModes.PlainMediaType.Toner = (sbyte)_PlainTonerMapper[plaintoner];
                        }
                    }
                    // Duplex transfer uses _PlainDuplexTransferMapper. As with fusing and
                    // transfer, there is no Specified check before the lookup.
                    object plainduplextransfer = comboBox_DuplexTransfer_Plain.SelectedItem;
                    if (_PlainDuplexTransferMapper.Contains(plainduplextransfer))
                    {
                        _printModes.PlainMediaType.DuplexTransfer = (sbyte)_PlainDuplexTransferMapper[plainduplextransfer];
                    }
                    // All five Plain keys are written whenever the row is flagged. With Fusing 2
                    // this sets "PlainMediaTypeFusing" to "2"; a negative code is formatted with
                    // the current culture's negative sign.
                    settings["PlainMediaTypeFusing"] = _printModes.PlainMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["PlainMediaTypeTransfer"] = _printModes.PlainMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["PlainMediaTypeDuplexTransfer"] = _printModes.PlainMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["PlainMediaTypeToner"] = _printModes.PlainMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    // Discharge has no combo, so the value fetched by ProcessUIElements goes back
                    // unchanged.
                    settings["PlainMediaTypeDischarge"] = _printModes.PlainMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Light row: the same lookup and send steps as Plain, using the _Light maps and
                // combos.
                if (_LightChanged)
                {
                    //Light
                    object lightfusing = comboBox_Fusing_Light.SelectedItem;
                    // If the selected Light fusing item maps to 1, LightMediaType.Fusing becomes 1
                    // and "LightMediaTypeFusing" is sent as "1".
                    if (_LightFusingMapper.Contains(lightfusing))
                    {
                        _printModes.LightMediaType.Fusing = (sbyte)_LightFusingMapper[lightfusing];
                    }
                    object lighttransfer = comboBox_Transfer_Light.SelectedItem;
                    if (_LightTransferMapper.Contains(lighttransfer))
                    {
                        _printModes.LightMediaType.Transfer = (sbyte)_LightTransferMapper[lighttransfer];
                    }
                    // Light toner is read only when LightMediaType.TonerSpecified is true.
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
                    // Five Light keys are added; with Plain also flagged, settings now holds 10
                    // entries.
                    settings["LightMediaTypeFusing"] = _printModes.LightMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["LightMediaTypeTransfer"] = _printModes.LightMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["LightMediaTypeDuplexTransfer"] = _printModes.LightMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["LightMediaTypeToner"] = _printModes.LightMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["LightMediaTypeDischarge"] = _printModes.LightMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Intermediate row, using the _Intermediate maps.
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
                    // Intermediate toner combo is skipped when its TonerSpecified is false.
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
                    // Keys start with "IntermediateMediaType", one per setting plus Discharge.
                    settings["IntermediateMediaTypeFusing"] = _printModes.IntermediateMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["IntermediateMediaTypeTransfer"] = _printModes.IntermediateMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["IntermediateMediaTypeDuplexTransfer"] = _printModes.IntermediateMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["IntermediateMediaTypeToner"] = _printModes.IntermediateMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["IntermediateMediaTypeDischarge"] = _printModes.IntermediateMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Mid-weight row, using the _MidWeight maps.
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
                    // Mid-weight toner is gated on MidWeightMediaType.TonerSpecified.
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
                    // Keys start with "MidWeightMediaType".
                    settings["MidWeightMediaTypeFusing"] = _printModes.MidWeightMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightMediaTypeTransfer"] = _printModes.MidWeightMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightMediaTypeDuplexTransfer"] = _printModes.MidWeightMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightMediaTypeToner"] = _printModes.MidWeightMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightMediaTypeDischarge"] = _printModes.MidWeightMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Heavy row, using the _Heavy maps and combos.
                if (_HeavyChanged)
                {
                    //Heavy
                    object heavyfusing = comboBox_Fusing_Heavy.SelectedItem;
                    // The Heavy fusing lookup reads _HeavyFusingMapper, which ProcessUIElements
                    // filled when HeavyMediaType.FusingSpecified was true.
                    if (_HeavyFusingMapper.Contains(heavyfusing))
                    {
                        _printModes.HeavyMediaType.Fusing = (sbyte)_HeavyFusingMapper[heavyfusing];
                    }
                    object heavytransfer = comboBox_Transfer_Heavy.SelectedItem;
                    if (_HeavyTransferMapper.Contains(heavytransfer))
                    {
                        _printModes.HeavyMediaType.Transfer = (sbyte)_HeavyTransferMapper[heavytransfer];
                    }
                    // Heavy toner is read only when its TonerSpecified is true.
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
                    // Keys start with "HeavyMediaType".
                    settings["HeavyMediaTypeFusing"] = _printModes.HeavyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyMediaTypeTransfer"] = _printModes.HeavyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyMediaTypeDuplexTransfer"] = _printModes.HeavyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyMediaTypeToner"] = _printModes.HeavyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyMediaTypeDischarge"] = _printModes.HeavyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Extra-heavy row, using the _ExtraHeavy maps.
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
                    // Extra-heavy toner is gated on its TonerSpecified flag.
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
                    // Keys start with "ExtraHeavyMediaType".
                    settings["ExtraHeavyMediaTypeFusing"] = _printModes.ExtraHeavyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyMediaTypeTransfer"] = _printModes.ExtraHeavyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyMediaTypeDuplexTransfer"] = _printModes.ExtraHeavyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyMediaTypeToner"] = _printModes.ExtraHeavyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyMediaTypeDischarge"] = _printModes.ExtraHeavyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Mid-weight glossy row, using the _MidWeightGlossy maps.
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
                    // Mid-weight glossy toner is read only when specified.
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
                    // Keys start with "MidWeightGlossyMediaType".
                    settings["MidWeightGlossyMediaTypeFusing"] = _printModes.MidWeightGlossyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightGlossyMediaTypeTransfer"] = _printModes.MidWeightGlossyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightGlossyMediaTypeDuplexTransfer"] = _printModes.MidWeightGlossyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightGlossyMediaTypeToner"] = _printModes.MidWeightGlossyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["MidWeightGlossyMediaTypeDischarge"] = _printModes.MidWeightGlossyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Heavy glossy row, using the _HeavyGlossy maps.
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
                    // Heavy glossy toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HeavyGlossyMediaType".
                    settings["HeavyGlossyMediaTypeFusing"] = _printModes.HeavyGlossyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyGlossyMediaTypeTransfer"] = _printModes.HeavyGlossyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyGlossyMediaTypeDuplexTransfer"] = _printModes.HeavyGlossyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyGlossyMediaTypeToner"] = _printModes.HeavyGlossyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyGlossyMediaTypeDischarge"] = _printModes.HeavyGlossyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Extra-heavy glossy row, using the _ExtraHeavyGlossy maps.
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
                    // Extra-heavy glossy toner is read only when specified.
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
                    // Keys start with "ExtraHeavyGlossyMediaType".
                    settings["ExtraHeavyGlossyMediaTypeFusing"] = _printModes.ExtraHeavyGlossyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyGlossyMediaTypeTransfer"] = _printModes.ExtraHeavyGlossyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyGlossyMediaTypeDuplexTransfer"] = _printModes.ExtraHeavyGlossyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyGlossyMediaTypeToner"] = _printModes.ExtraHeavyGlossyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["ExtraHeavyGlossyMediaTypeDischarge"] = _printModes.ExtraHeavyGlossyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Card glossy row, using the _CardGlossy maps.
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
                    // Card glossy toner is gated on its TonerSpecified flag.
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
                    // Keys start with "CardGlossyMediaType".
                    settings["CardGlossyMediaTypeFusing"] = _printModes.CardGlossyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["CardGlossyMediaTypeTransfer"] = _printModes.CardGlossyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["CardGlossyMediaTypeDuplexTransfer"] = _printModes.CardGlossyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["CardGlossyMediaTypeToner"] = _printModes.CardGlossyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["CardGlossyMediaTypeDischarge"] = _printModes.CardGlossyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Letterhead row, using the _Letterhead maps.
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
                    // Letterhead toner is read only when specified.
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
                    // Keys start with "LetterheadMediaType".
                    settings["LetterheadMediaTypeFusing"] = _printModes.LetterheadMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["LetterheadMediaTypeTransfer"] = _printModes.LetterheadMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["LetterheadMediaTypeDuplexTransfer"] = _printModes.LetterheadMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["LetterheadMediaTypeToner"] = _printModes.LetterheadMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["LetterheadMediaTypeDischarge"] = _printModes.LetterheadMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Preprinted row, using the _Preprinted maps.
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
                    // Preprinted toner is gated on its TonerSpecified flag.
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
                    // Keys start with "PreprintedMediaType".
                    settings["PreprintedMediaTypeFusing"] = _printModes.PreprintedMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["PreprintedMediaTypeTransfer"] = _printModes.PreprintedMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["PreprintedMediaTypeDuplexTransfer"] = _printModes.PreprintedMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["PreprintedMediaTypeToner"] = _printModes.PreprintedMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["PreprintedMediaTypeDischarge"] = _printModes.PreprintedMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Prepunched row, using the _Prepunched maps.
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
                    // Prepunched toner is read only when specified.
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
                    // Keys start with "PrepunchedMediaType".
                    settings["PrepunchedMediaTypeFusing"] = _printModes.PrepunchedMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["PrepunchedMediaTypeTransfer"] = _printModes.PrepunchedMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["PrepunchedMediaTypeDuplexTransfer"] = _printModes.PrepunchedMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["PrepunchedMediaTypeToner"] = _printModes.PrepunchedMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["PrepunchedMediaTypeDischarge"] = _printModes.PrepunchedMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Colored row. Fusing uses _ColoredFusingMapper; the other three lookups use the
                // _Color maps filled in ProcessUIElements.
                if (_ColoredChanged)
                {
                    //Colored
                    object coloredfusing = comboBox_Fusing_Colored.SelectedItem;
                    if (_ColoredFusingMapper.Contains(coloredfusing))
                    {
                        _printModes.ColoredMediaType.Fusing = (sbyte)_ColoredFusingMapper[coloredfusing];
                    }
                    object coloredtransfer = comboBox_Transfer_Colored.SelectedItem;
                    // Transfer lookup in _ColorTransferMapper, the same field the Colored fill
                    // stored into.
                    if (_ColorTransferMapper.Contains(coloredtransfer))
                    {
                        _printModes.ColoredMediaType.Transfer = (sbyte)_ColorTransferMapper[coloredtransfer];
                    }
                    // Colored toner, read from _ColorTonerMapper only when specified.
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
                    // Keys still use the full "ColoredMediaType" prefix, whatever the map names.
                    settings["ColoredMediaTypeFusing"] = _printModes.ColoredMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["ColoredMediaTypeTransfer"] = _printModes.ColoredMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["ColoredMediaTypeDuplexTransfer"] = _printModes.ColoredMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["ColoredMediaTypeToner"] = _printModes.ColoredMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["ColoredMediaTypeDischarge"] = _printModes.ColoredMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Labels row, using the _Labels maps.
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
                    // Labels toner is gated on its TonerSpecified flag.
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
                    // Keys start with "LabelsMediaType".
                    settings["LabelsMediaTypeFusing"] = _printModes.LabelsMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["LabelsMediaTypeTransfer"] = _printModes.LabelsMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["LabelsMediaTypeDuplexTransfer"] = _printModes.LabelsMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["LabelsMediaTypeToner"] = _printModes.LabelsMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["LabelsMediaTypeDischarge"] = _printModes.LabelsMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Envelope row, using the _Envelope maps.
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
                    // Envelope toner is read only when specified.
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
                    // Keys start with "EnvelopeMediaType".
                    settings["EnvelopeMediaTypeFusing"] = _printModes.EnvelopeMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["EnvelopeMediaTypeTransfer"] = _printModes.EnvelopeMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["EnvelopeMediaTypeDuplexTransfer"] = _printModes.EnvelopeMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["EnvelopeMediaTypeToner"] = _printModes.EnvelopeMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["EnvelopeMediaTypeDischarge"] = _printModes.EnvelopeMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Heavy envelope row, using the _HeavyEnvelope maps.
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
                    // Heavy envelope toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HeavyEnvelopeMediaType".
                    settings["HeavyEnvelopeMediaTypeFusing"] = _printModes.HeavyEnvelopeMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyEnvelopeMediaTypeTransfer"] = _printModes.HeavyEnvelopeMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyEnvelopeMediaTypeDuplexTransfer"] = _printModes.HeavyEnvelopeMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyEnvelopeMediaTypeToner"] = _printModes.HeavyEnvelopeMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyEnvelopeMediaTypeDischarge"] = _printModes.HeavyEnvelopeMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Rough row, using the _Rough maps.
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
                    // Rough toner is read only when specified.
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
                    // Keys start with "RoughMediaType".
                    settings["RoughMediaTypeFusing"] = _printModes.RoughMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["RoughMediaTypeTransfer"] = _printModes.RoughMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["RoughMediaTypeDuplexTransfer"] = _printModes.RoughMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["RoughMediaTypeToner"] = _printModes.RoughMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["RoughMediaTypeDischarge"] = _printModes.RoughMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Heavy rough row, using the _HeavyRough maps.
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
                    // Heavy rough toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HeavyRoughMediaType".
                    settings["HeavyRoughMediaTypeFusing"] = _printModes.HeavyRoughMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyRoughMediaTypeTransfer"] = _printModes.HeavyRoughMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyRoughMediaTypeDuplexTransfer"] = _printModes.HeavyRoughMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyRoughMediaTypeToner"] = _printModes.HeavyRoughMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HeavyRoughMediaTypeDischarge"] = _printModes.HeavyRoughMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Bond row, using the _Bond maps.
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
                    // Bond toner is read only when specified.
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
                    // Keys start with "BondMediaType".
                    settings["BondMediaTypeFusing"] = _printModes.BondMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["BondMediaTypeTransfer"] = _printModes.BondMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["BondMediaTypeDuplexTransfer"] = _printModes.BondMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["BondMediaTypeToner"] = _printModes.BondMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["BondMediaTypeDischarge"] = _printModes.BondMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Recycled row, using the _Recycled maps.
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
                    // Recycled toner is gated on its TonerSpecified flag.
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
                    // Keys start with "RecycledMediaType".
                    settings["RecycledMediaTypeFusing"] = _printModes.RecycledMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["RecycledMediaTypeTransfer"] = _printModes.RecycledMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["RecycledMediaTypeDuplexTransfer"] = _printModes.RecycledMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["RecycledMediaTypeToner"] = _printModes.RecycledMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["RecycledMediaTypeDischarge"] = _printModes.RecycledMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Tough row, using the _Tough maps.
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
                    // Tough toner is read only when specified.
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
                    // Keys start with "ToughMediaType".
                    settings["ToughMediaTypeFusing"] = _printModes.ToughMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["ToughMediaTypeTransfer"] = _printModes.ToughMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["ToughMediaTypeDuplexTransfer"] = _printModes.ToughMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["ToughMediaTypeToner"] = _printModes.ToughMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["ToughMediaTypeDischarge"] = _printModes.ToughMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // Transparency row, using the _Transparency maps.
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
                    // Transparency toner is gated on its TonerSpecified flag.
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
                    // Keys start with "TransparencyMediaType".
                    settings["TransparencyMediaTypeFusing"] = _printModes.TransparencyMediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["TransparencyMediaTypeTransfer"] = _printModes.TransparencyMediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["TransparencyMediaTypeDuplexTransfer"] = _printModes.TransparencyMediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["TransparencyMediaTypeToner"] = _printModes.TransparencyMediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["TransparencyMediaTypeDischarge"] = _printModes.TransparencyMediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // From here on each numbered media row is sent the same way, under its own name.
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
                    // HPmatte90 toner is read only when specified.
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
                    // Keys start with "HPmatte90MediaType".
                    settings["HPmatte90MediaTypeFusing"] = _printModes.HPmatte90MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte90MediaTypeTransfer"] = _printModes.HPmatte90MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte90MediaTypeDuplexTransfer"] = _printModes.HPmatte90MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte90MediaTypeToner"] = _printModes.HPmatte90MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte90MediaTypeDischarge"] = _printModes.HPmatte90MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte105 row, using its own four maps.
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
                    // HPmatte105 toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HPmatte105MediaType".
                    settings["HPmatte105MediaTypeFusing"] = _printModes.HPmatte105MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte105MediaTypeTransfer"] = _printModes.HPmatte105MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte105MediaTypeDuplexTransfer"] = _printModes.HPmatte105MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte105MediaTypeToner"] = _printModes.HPmatte105MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte105MediaTypeDischarge"] = _printModes.HPmatte105MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte120 row, using its own four maps.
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
                    // HPmatte120 toner is read only when specified.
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
                    // Keys start with "HPmatte120MediaType".
                    settings["HPmatte120MediaTypeFusing"] = _printModes.HPmatte120MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte120MediaTypeTransfer"] = _printModes.HPmatte120MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte120MediaTypeDuplexTransfer"] = _printModes.HPmatte120MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte120MediaTypeToner"] = _printModes.HPmatte120MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte120MediaTypeDischarge"] = _printModes.HPmatte120MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte160 row, using its own four maps.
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
                    // HPmatte160 toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HPmatte160MediaType".
                    settings["HPmatte160MediaTypeFusing"] = _printModes.HPmatte160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte160MediaTypeTransfer"] = _printModes.HPmatte160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte160MediaTypeDuplexTransfer"] = _printModes.HPmatte160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte160MediaTypeToner"] = _printModes.HPmatte160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte160MediaTypeDischarge"] = _printModes.HPmatte160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPsupermatte160 row, using its own four maps.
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
                    // HPsupermatte160 toner is read only when specified.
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
                    // Keys start with "HPsupermatte160MediaType".
                    settings["HPsupermatte160MediaTypeFusing"] = _printModes.HPsupermatte160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPsupermatte160MediaTypeTransfer"] = _printModes.HPsupermatte160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPsupermatte160MediaTypeDuplexTransfer"] = _printModes.HPsupermatte160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPsupermatte160MediaTypeToner"] = _printModes.HPsupermatte160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPsupermatte160MediaTypeDischarge"] = _printModes.HPsupermatte160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPmatte200 row, using its own four maps.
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
                    // HPmatte200 toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HPmatte200MediaType".
                    settings["HPmatte200MediaTypeFusing"] = _printModes.HPmatte200MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte200MediaTypeTransfer"] = _printModes.HPmatte200MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte200MediaTypeDuplexTransfer"] = _printModes.HPmatte200MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte200MediaTypeToner"] = _printModes.HPmatte200MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPmatte200MediaTypeDischarge"] = _printModes.HPmatte200MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPphotomatte200 row, using its own four maps.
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
                    // HPphotomatte200 toner is read only when specified.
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
                    // Keys start with "HPphotomatte200MediaType".
                    settings["HPphotomatte200MediaTypeFusing"] = _printModes.HPphotomatte200MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPphotomatte200MediaTypeTransfer"] = _printModes.HPphotomatte200MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPphotomatte200MediaTypeDuplexTransfer"] = _printModes.HPphotomatte200MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPphotomatte200MediaTypeToner"] = _printModes.HPphotomatte200MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPphotomatte200MediaTypeDischarge"] = _printModes.HPphotomatte200MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPglossy130 row, using its own four maps.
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
                    // HPglossy130 toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HPglossy130MediaType".
                    settings["HPglossy130MediaTypeFusing"] = _printModes.HPglossy130MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy130MediaTypeTransfer"] = _printModes.HPglossy130MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy130MediaTypeDuplexTransfer"] = _printModes.HPglossy130MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy130MediaTypeToner"] = _printModes.HPglossy130MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy130MediaTypeDischarge"] = _printModes.HPglossy130MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPprofglossy130 row, using its own four maps.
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
                    // HPprofglossy130 toner is read only when specified.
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
                    // Keys start with "HPprofglossy130MediaType".
                    settings["HPprofglossy130MediaTypeFusing"] = _printModes.HPprofglossy130MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPprofglossy130MediaTypeTransfer"] = _printModes.HPprofglossy130MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPprofglossy130MediaTypeDuplexTransfer"] = _printModes.HPprofglossy130MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPprofglossy130MediaTypeToner"] = _printModes.HPprofglossy130MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPprofglossy130MediaTypeDischarge"] = _printModes.HPprofglossy130MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPglossy160 row, using its own four maps.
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
                    // HPglossy160 toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HPglossy160MediaType".
                    settings["HPglossy160MediaTypeFusing"] = _printModes.HPglossy160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy160MediaTypeTransfer"] = _printModes.HPglossy160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy160MediaTypeDuplexTransfer"] = _printModes.HPglossy160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy160MediaTypeToner"] = _printModes.HPglossy160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy160MediaTypeDischarge"] = _printModes.HPglossy160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPsuperglossy160 row, using its own four maps.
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
                    // HPsuperglossy160 toner is read only when specified.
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
                    // Keys start with "HPsuperglossy160MediaType".
                    settings["HPsuperglossy160MediaTypeFusing"] = _printModes.HPsuperglossy160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPsuperglossy160MediaTypeTransfer"] = _printModes.HPsuperglossy160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPsuperglossy160MediaTypeDuplexTransfer"] = _printModes.HPsuperglossy160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPsuperglossy160MediaTypeToner"] = _printModes.HPsuperglossy160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPsuperglossy160MediaTypeDischarge"] = _printModes.HPsuperglossy160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPtriglossy160 row, using its own four maps.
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
                    // HPtriglossy160 toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HPtriglossy160MediaType".
                    settings["HPtriglossy160MediaTypeFusing"] = _printModes.HPtriglossy160MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPtriglossy160MediaTypeTransfer"] = _printModes.HPtriglossy160MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPtriglossy160MediaTypeDuplexTransfer"] = _printModes.HPtriglossy160MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPtriglossy160MediaTypeToner"] = _printModes.HPtriglossy160MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPtriglossy160MediaTypeDischarge"] = _printModes.HPtriglossy160MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPglossy220 row, using its own four maps.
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
                    // HPglossy220 toner is read only when specified.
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
                    // Keys start with "HPglossy220MediaType".
                    settings["HPglossy220MediaTypeFusing"] = _printModes.HPglossy220MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy220MediaTypeTransfer"] = _printModes.HPglossy220MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy220MediaTypeDuplexTransfer"] = _printModes.HPglossy220MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy220MediaTypeToner"] = _printModes.HPglossy220MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPglossy220MediaTypeDischarge"] = _printModes.HPglossy220MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }
                // HPphoto220 row, the last one collected before the send.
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
                    // HPphoto220 toner is gated on its TonerSpecified flag.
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
                    // Keys start with "HPphoto220MediaType".
                    settings["HPphoto220MediaTypeFusing"] = _printModes.HPphoto220MediaType.Fusing.ToString(CultureInfo.CurrentCulture);
                    settings["HPphoto220MediaTypeTransfer"] = _printModes.HPphoto220MediaType.Transfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPphoto220MediaTypeDuplexTransfer"] = _printModes.HPphoto220MediaType.DuplexTransfer.ToString(CultureInfo.CurrentCulture);
                    settings["HPphoto220MediaTypeToner"] = _printModes.HPphoto220MediaType.Toner.ToString(CultureInfo.CurrentCulture);
                    settings["HPphoto220MediaTypeDischarge"] = _printModes.HPphoto220MediaType.Discharge.ToString(CultureInfo.CurrentCulture);
                }

                // All flagged rows go out in one request. If no row was flagged, for example after
                // checking and unchecking the restore box, settings is empty and the empty
                // collection is still sent.
                AppTools.AppUtilities.SetDynamicElements(_theDevice, settings, out _error);
            }
            // Reached on both paths. On success the page is marked clean. On failure the flags
            // stay set and Apply stays enabled, so the user can retry the same edits.
            if (_error == null)
            {
                // Every row flag is cleared, including rows that were not flagged; none of them
                // count as pending after a successful send.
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

                // The restore box is unchecked so the next Apply sends row edits again unless the
                // user re-checks it.
                checkBox_Restore_Modes.Checked = false;
                btnApply.Enabled = false;
            }
            else
            {
                // _error is parsed with the current culture into an int for ErrorManager; text
                // that is not an integer makes int.Parse throw FormatException here.
                ErrorHandling.ErrorManager.ShowAndLogError(int.Parse(_error, CultureInfo.CurrentCulture), _theDevice.Model);
            }
        }

        #region IPrintablePage
        /// <summary>
        /// Asks for a printer and, on OK, prints the page through printForm with a translated
        /// header. Cancelling the dialog prints nothing.
        /// </summary>
        private void PrintPrintModesControl()
        {
            // set the PrintDialog Control
            printDialog.UseEXDialog             = true;
            // The print form is set up only after OK, so a cancelled dialog leaves its previous
            // settings in place.
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // StandardPrintController sends pages without a progress dialog.
                printForm.PrintController       = new System.Drawing.Printing.StandardPrintController();
                // The header text comes from "res_Print_Modes" in the page's string factory.
                printForm.HeaderContainer       = new PrintHeader(_resourceMgr.GetString("res_Print_Modes"));
                printForm.PrinterSettings       = printDialog.PrinterSettings;

                // A print failure is only written to DebugOutput with its message; the user sees
                // no dialog and _error is not touched.
                try
                {
                    printForm.Print();
                }
                catch (System.Exception exc)
                {
                    DebugOutput.WriteLine("PrintModesControl.PrintPrintModesControl(): {0}", (byte)3, exc.Message);
                }
            }
        }
        #endregion
        #region Interface Member Overrides
        /// <summary>
        /// Re-fetches and redraws the page from the device. On success the restore box and Apply
        /// are reset. On failure the numeric error is shown, and the earlier UI and flags stay as
        /// they were.
        /// </summary>
        public void RefreshSettings()
        {
            // ProcessUIElements sets _error, so the test below sees the result of this fetch.
            ProcessUIElements(true);

            if (_error == null)
            {
                // reset all of the dirty flags / UI
                checkBox_Restore_Modes.Checked      = false;
                btnApply.Enabled                    = false;
            }
            else
                ErrorManager.ShowAndLogError(Int32.Parse(_error), _theDevice.Model);
        }

        /// <summary>
        /// Opens the help topic for this page. The file name and topic link both come from
        /// DocumentationList for this device, and nothing opens if either is missing.
        /// </summary>
        public void DisplayHelp()
        {
            DocumentationList dList = new DocumentationList(_theDevice);

            string helpFileName = dList.GetDocumentFileName();
            // "PrintModes" is the topic key looked up in the device's documentation list.
            string helpTopic    = dList.GetTopicLink("PrintModes");

            // Both values must be non-null; a null from either lookup silently skips the help
            // call.
            if (helpFileName != null && helpTopic != null)
            {
                // Opens the help file at the topic given by its topic ID.
                Help.ShowHelp(this, helpFileName, HelpNavigator.TopicId, helpTopic);
            }
        }

        /// <summary>
        /// IPrintablePage entry point; it runs the same dialog-then-print sequence as
        /// PrintPrintModesControl.
        /// </summary>
        public void PrintPage()
        {
            PrintPrintModesControl();
        }

        /// <summary>
        /// Called before the user leaves the page. An enabled Apply means pending edits, so the
        /// user is asked whether to leave; No keeps the page open. Yes leaves without sending, and
        /// the flags stay set.
        /// </summary>
        public bool SwitchToNextPage()
        {
            // prompt to save??
            if (btnApply.Enabled)
            {
                // Yes/No warning built from the page's string factory; the first string is the
                // title and the second the message.
                DialogResult res = OOVMessageBox.Show(_resourceMgr.GetString("res_HP_ToolboxMX"),
                                                       _resourceMgr.GetString("res_page_changes_not_saved"),
                                                       OOVMessageBoxButtons.YesNo,
                                                       OOVMessageBoxImageType.Warning);

                // return false if no
                if (res == DialogResult.No)
                    return false;
            }

            // No pending edits, or the user chose Yes: switching may proceed.
            return true;
        }

        /// <summary>
        /// Returns the last device error text, or null if the last fetch or send succeeded.
        /// </summary>
        public string RetrieveError()
        {
            return _error;
        }
        #endregion
        #region Local event handlers
        /// <summary>
        /// Marks the Plain row edited and enables Apply; the next Apply then sends all five Plain
        /// keys.
        /// </summary>
        private void comboBox_Plain_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PlainChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the Light row edited; btnApply_Click will read all four Light combos.
        /// </summary>
        private void comboBox_Light_SelectedIndexChanged(object sender, EventArgs e)
        {
            _LightChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the Intermediate row edited and enables Apply.
        /// </summary>
        private void comboBox_Intermediate_SelectedIndexChanged(object sender, EventArgs e)
        {
            _IntermediateChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the mid-weight row edited and enables Apply.
        /// </summary>
        private void comboBox_MidWeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            _MidWeightChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the Heavy row edited and enables Apply.
        /// </summary>
        private void comboBox_Heavy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HeavyChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the extra-heavy row edited and enables Apply.
        /// </summary>
        private void comboBox_ExtraHeavy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ExtraHeavyChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the mid-weight glossy row edited and enables Apply.
        /// </summary>
        private void comboBox_MidWeightGlossy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _MidWeightGlossyChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the heavy glossy row edited and enables Apply.
        /// </summary>
        private void comboBox_HeavyGlossy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HeavyGlossyChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the extra-heavy glossy row edited and enables Apply.
        /// </summary>
        private void comboBox_ExtraHeavyGlossy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ExtraHeavyGlossyChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the card glossy row edited and enables Apply.
        /// </summary>
        private void comboBox_CardGlossy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _CardGlossyChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the Labels row edited and enables Apply.
        /// </summary>
        private void comboBox_Labels_SelectedIndexChanged(object sender, EventArgs e)
        {
            _LabelsChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the letterhead row edited and enables Apply.
        /// </summary>
        private void comboBox_Letterhead_SelectedIndexChanged(object sender, EventArgs e)
        {
            _LetterheadChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the preprinted row edited and enables Apply.
        /// </summary>
        private void comboBox_Preprinted_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PreprintedChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the prepunched row edited and enables Apply.
        /// </summary>
        private void comboBox_Prepunched_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PrepunchedChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the Colored row edited; Apply will then use the _Color maps for transfer, toner
        /// and duplex.
        /// </summary>
        private void comboBox_Colored_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ColoredChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the Rough row edited and enables Apply.
        /// </summary>
        private void comboBox_Rough_SelectedIndexChanged(object sender, EventArgs e)
        {
            _RoughChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the heavy rough row edited and enables Apply.
        /// </summary>
        private void comboBox_HeavyRough_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HeavyRoughChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the Bond row edited and enables Apply.
        /// </summary>
        private void comboBox_Bond_SelectedIndexChanged(object sender, EventArgs e)
        {
            _BondChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the recycled row edited and enables Apply.
        /// </summary>
        private void comboBox_Recycled_SelectedIndexChanged(object sender, EventArgs e)
        {
            _RecycledChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the envelope row edited and enables Apply.
        /// </summary>
        private void comboBox_Envelope_SelectedIndexChanged(object sender, EventArgs e)
        {
            _EnvelopeChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the heavy envelope row edited and enables Apply.
        /// </summary>
        private void comboBox_HeavyEnvelope_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HeavyEnvelopeChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the Tough row edited and enables Apply.
        /// </summary>
        private void comboBox_Tough_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToughChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the transparency row edited and enables Apply.
        /// </summary>
        private void comboBox_Transparency_SelectedIndexChanged(object sender, EventArgs e)
        {
            _TransparencyChanged = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPmatte90 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPmatte90_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte90Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPmatte105 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPmatte105_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte105Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPmatte120 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPmatte120_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte120Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPmatte160 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPmatte160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte160Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPsupermatte160 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPsupermatte160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPsupermatte160Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPmatte200 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPmatte200_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPmatte200Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPphotomatte200 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPphotomatte200_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPphotomatte200Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPglossy130 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPglossy130_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPglossy130Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPprofglossy130 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPprofglossy130_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPprofglossy130Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPglossy160 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPglossy160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPglossy160Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPsuperglossy160 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPsuperglossy160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPsuperglossy160Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPtriglossy160 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPtriglossy160_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPtriglossy160Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPglossy220 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPglossy220_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPglossy220Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Marks the HPphoto220 row edited and enables Apply.
        /// </summary>
        private void comboBox_HPphoto220_SelectedIndexChanged(object sender, EventArgs e)
        {
            _HPphoto220Changed = true;
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Any change to the restore box enables Apply, even unchecking it. Apply then takes the
        /// row path, and with no row flagged it sends an empty settings collection.
        /// </summary>
        private void checkBox_Restore_Modes_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }
        #endregion
    }
}
