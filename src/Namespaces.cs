// Namespaces that files of this library import with a using directive but take nothing from.

namespace GBX.NET.Inputs { }
namespace GBX.NET.Serialization.Attributes { }
namespace GBX.NET.Serialization.IO { }
namespace GBX.NET.Serialization.Helpers { }
namespace GBX.NET.Serialization.Helpers.Discriminators { }
namespace GBX.NET.Serialization.Helpers.Compat { }
namespace GBX.NET.Serialization.Readers { }
namespace GBX.NET.Serialization.Writers { }
namespace GBX.NET.Engines.MetaNotPersistent { }
namespace GBX.NET.Engines.MapType { }
