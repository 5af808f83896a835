// Namespaces that files name in a using directive but take nothing from.
namespace Tools.CommunicationsTypes { }
namespace Tools.Devices { }
namespace Tools.Diagnostics { }
namespace Tools.Logger { }
namespace Tools.Net { }
namespace Tools.Settings { }
namespace Tools.Strings { }
namespace Toolkit.DataValidation { }
namespace Toolkit.EventPump { }
namespace Toolkit.FrameworkTools.FrameworkUIUtilities { }
namespace Toolkit.InternalPageHandling { }
namespace Toolkit.Localization { }
namespace Toolkit.Streams.PJL { }
namespace Toolkit.TCPIP { }
namespace Toolkit.Telephone { }
namespace Toolkit.XML.Navigation { }
