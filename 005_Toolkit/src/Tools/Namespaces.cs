// Namespaces that files name in a using directive but take nothing from.
namespace Tools.CommunicationsTypes { }
namespace Tools.Devices { }
namespace Tools.Diagnostics { }
namespace Tools.Logger { }
namespace Tools.Net { }
namespace Tools.Settings { }
namespace Tools.Strings { }
namespace Toolkit.EventPump { }
namespace Toolkit.XML.Navigation { }
