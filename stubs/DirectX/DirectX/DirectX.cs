// Stand-in for Managed DirectX's Microsoft.DirectX.dll: the program only needs the file beside the exe.
namespace Microsoft.DirectX
{
}
