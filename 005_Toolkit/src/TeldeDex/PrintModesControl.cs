using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Toolkit.AppTools;
using Toolkit.DeviceEnumeration;
using Toolkit.EWS.Xml;
using Toolkit.FrameworkTools;
using Toolkit.FrameworkUI;
using Toolkit.Info;
using Toolkit.Percussion;

namespace Toolkit.TeldeDex
{
    public partial class PrintModesControl : UserControl, IToolBarItems, IPageSwitch, IDeviceError, INeedsHelp, IRefreshable, IPrintablePage
    {
        #region Members

        private RTLPanel panel_PrintMode_Header;

        private Toolkit.DeviceEnumeration.ClientDevice _theDevice;
        private string _error;
        private PrintModes _printModes;
        private ResourceStringMapper _rsm;
        private ViewProcessor _view;
        private StringFactory _resourceMgr;

        /// <summary>
        /// Each media type has four mapper tables, one per print-mode column: fusing, transfer,
        /// toner and duplex transfer. Adding a media type means adding all four, plus its Changed
        /// flag, panel, label and four combo boxes below.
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
        /// <summary>
        /// For this media type the fusing field is named "Colored" and the other three are named
        /// "Color". Search for both spellings when renaming or adding fields.
        /// </summary>
        private Hashtable _ColoredFusingMapper;
        private Hashtable _ColorTransferMapper;
        private Hashtable _ColorTonerMapper;
        private Hashtable _ColorDuplexTransferMapper;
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
        /// There is one dirty flag per media type, not per column. A change in any of the four
        /// combo boxes of a type is tracked by the same flag. All flags start false, so a freshly
        /// loaded page has nothing pending.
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
        /// This is a single mapper shared by the control, kept separate from the per-media-type
        /// Hashtables above.
        /// </summary>
        private ComboBoxEnumEntryMapper _mapper;

        private PrintDialog printDialog;
        private TMGDevelopment.Windows.Forms.PrintForm printForm;
        private RTLPanel mainPanel;
        private Label label_MediaTypes;
        private RTLPanel panel_MediaType_Tray;
        private RTLPanel panel_MediaType_Content;
        private RTLPanel panel_Header;
        private Label label_Fusing;
        private Label label_Transfer;
        /// <summary>
        /// This header label has no matching combo-box column or mapper fields among the media-type
        /// controls below.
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
        /// <summary>
        /// The combo boxes are named comboBox_&lt;Column&gt;_&lt;MediaType&gt;. The media-type part
        /// matches the mapper and flag field names, except for the Colored/Color split noted above.
        /// </summary>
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
        /// This label is a separate warning line on the page, apart from the column headers and
        /// media-type rows.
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
        private OOVButton btnApply;
        private RTLPanel panel_RestoreModes;
        /// <summary>
        /// This check box sits in its own panel next to the Apply button's panel, within the bottom
        /// panel.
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
        /// <summary>
        /// This container is the designer's component container for this control.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion Members
    }
}
