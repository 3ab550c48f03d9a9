// Stand-in for WinRT's PropertySet, which needs Windows' activation.
namespace Windows.Foundation.Collections;

public class PropertySet : Dictionary<string, object>, IPropertySet;
