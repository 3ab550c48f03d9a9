// Stand-in for WinRT's IPropertySet, which needs Windows' activation.
namespace Windows.Foundation.Collections;

public interface IPropertySet : IDictionary<string, object>;
