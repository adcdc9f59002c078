// Stand-in for Web Services Enhancements 3.0 (Microsoft.Web.Services3.dll), which cannot be had here.
// 043_wsPocztexIntf/src/Utility/Utils.cs opens with `using Microsoft.Web.Services3;` but uses none of its
// types, so the namespace is only declared. Linked into the parts that compile that file.
namespace Microsoft.Web.Services3
{
}
