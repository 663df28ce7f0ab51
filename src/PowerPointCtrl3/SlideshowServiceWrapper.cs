/*
 * Holds one slideshow web-service proxy pointed at a fixed url and passes slide navigation and
 * start/stop calls on to it. ToString returns that url, so list boxes show the url and the form
 * can turn a wrapper back into a plain string.
 */
using PowerPointCtrl3.SlideshowService;

namespace PowerPointCtrl3
{
    class SlideshowServiceWrapper
    {
        private string url;
        private SlideshowImplService proxy;

        public SlideshowServiceWrapper(string url)
        {
            this.url = url;
            proxy = new SlideshowImplService();
            proxy.Url = url;
        }

        public void PreviousSlide()
        {
            proxy.previousSlide();
        }

        public void NextSlide()
        {
            proxy.nextSlide();
        }

        public void StartSlideShow(string username, string appName, string fileName)
        {
            // If any argument is null, the remote call is silently skipped.
            if (username != null && appName != null && fileName != null)
                proxy.startSlideshow(username, appName, fileName);
        }

        public void StopSlideShow()
        {
            proxy.stopSlideshow();
        }

        public override string ToString()
        {
            return url;
        }
    }
}
