using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;

namespace Com.HP.HPLip.Mapper
{
    /// <summary>
    /// The data of a colour-usage job log page: the product, its job log and the log's totals.
    /// </summary>
    public abstract class ColorUsageLogPageElementHelperMapper : UiElementMapper
    {
        /// <summary>
        /// One job of the log: when, by whom, what, from which application, and its sides printed.
        /// </summary>
        public abstract class ColorUsageJobLogEntry
        {
            public abstract string JobDateTime { get; }
            public abstract string JobUserId { get; }
            public abstract string JobName { get; }
            public abstract string JobApplicationId { get; }
            public abstract int JobMonoSides { get; }
            public abstract int JobColorSides { get; }
            public abstract int JobTotalSides { get; }
        }

        protected ColorUsageLogPageElementHelperMapper(XmlObjectManager objectManager)
            : base(objectManager)
        {
        }

        public abstract string ProductName { get; }
        public abstract string ProductSerialNumber { get; }
        public abstract ColorUsageJobLogEntry[] ColorUsageJobLogList { get; }
        public abstract int LogTotalEntries { get; }
        public abstract int LogTotalMonoSides { get; }
        public abstract int LogTotalColorSides { get; }
        public abstract int LogTotalSides { get; }
        public abstract void ClearColorUsageJobLog();
    }
}

// Namespaces the colour-usage mapper names in its usings; nothing of them is used.
namespace Com.HP.HPLip.ToolkitCover { }
namespace Com.HP.HPLip.Utilities { }
namespace Com.HP.HPLip.DataTypes { }
