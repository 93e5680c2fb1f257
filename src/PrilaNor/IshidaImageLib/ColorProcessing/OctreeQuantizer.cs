namespace System.Drawing.IshidaImageLib.ColorProcessing
{
    // Finds palette indices through an octree on the bits of R, G and B: the leaf of each
    // colour keeps the index that was searched for it, so each distinct colour is searched once.
    public class OctreeQuantizer
    {
        private class Node
        {
            public Node[] Children;
            public int Index = -1;
        }

        private Node mRoot = new Node();

        // Forgets every index found, as when the palette changes.
        public void Clear()
        {
            mRoot = new Node();
        }

        public int GetPaletteIndex(Color color, Func<Color, int> search)
        {
            Node node = mRoot;
            for (int bit = 7; bit >= 0; bit--)
            {
                int child = ((color.R >> bit) & 1) << 2 | ((color.G >> bit) & 1) << 1 | ((color.B >> bit) & 1);
                if (node.Children == null) { node.Children = new Node[8]; }
                if (node.Children[child] == null) { node.Children[child] = new Node(); }
                node = node.Children[child];
            }
            if (node.Index < 0) { node.Index = search(color); }
            return node.Index;
        }
    }
}
