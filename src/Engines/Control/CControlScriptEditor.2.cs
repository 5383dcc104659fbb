using GBX.NET.Interfaces.Control;

namespace GBX.NET.Engines.Control;

/// <summary>
/// CControlScriptEditor Control Family class
/// </summary>
public partial class CControlScriptEditor : IControlScriptEditorTMU
{
}
