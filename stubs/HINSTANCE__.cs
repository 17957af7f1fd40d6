// Stand-in for the Windows SDK's opaque instance-handle struct that WinMain's parameters point to.
public struct HINSTANCE__
{
}
