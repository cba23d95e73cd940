// Stand-in for the C++ runtime pieces of the MeshGems binding's image: the start-up progress state
// its module globals hold. Nothing is started; state stays at its default.
internal enum Progress
{
	NotStarted,
	Started,
	Finished
}
