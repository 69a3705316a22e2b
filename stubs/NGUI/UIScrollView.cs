// Stand-in for the NGUI toolkit's UIScrollView: only the type, which a signature uses.
public class UIScrollView
{
}
