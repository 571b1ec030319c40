// Stand-in for the image library's cvReleaseImage: an image is one heap block.
internal unsafe partial class Module1
{
	/// <summary>Frees the image named by the 4-byte slot and clears the slot; an empty slot is left alone.</summary>
	internal static void cvReleaseImage(_IplImage** image)
	{
		delete((void*)*(int*)image);
		*(int*)image = 0;
	}
}
