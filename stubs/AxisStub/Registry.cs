// Stand-in data of the Axis stub: the discovery registry, the collaboration instances, and one plain
// stand-in a slideshow service (the real one drives PowerPoint on a presentation PC) that prints each call.
using System;
using System.Collections.Generic;
using System.IO;

namespace AxisStub
{
    class Registry
    {
        private List<string[]> services = new List<string[]>();
        private List<string[]> instances = new List<string[]>();
        private Dictionary<string, Slideshow> slideshows = new Dictionary<string, Slideshow>();

        // Lines: "service NAME SERVICEURL DESCRIPTIONURL" or "instance ID PERSON,PERSON FILE,FILE".
        public Registry(string dataFile, string prefix)
        {
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] fields = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 4 && fields[0] == "service")
                {
                    services.Add(fields);
                    if (fields[1] == "slideShowService" && fields[2].StartsWith(prefix))
                        slideshows[fields[2].Substring(prefix.Length)] = new Slideshow(fields[2].Substring(prefix.Length));
                }
                else if (fields.Length == 4 && fields[0] == "instance")
                    instances.Add(fields);
            }
        }

        public string GetService(string searchString)
        {
            if (!searchString.StartsWith("name:"))
                return "Error: Unknown service protocol";

            List<string> packed = new List<string>();
            foreach (string[] service in services)
                if (service[1] == searchString.Substring("name:".Length))
                {
                    packed.Add(service[2]);
                    packed.Add(service[3]);
                }
            return packed.Count == 0 ? "No matching services" : string.Join(" ", packed.ToArray());
        }

        public List<string> GetPersonsCollaborationInstances(string username)
        {
            List<string> ids = new List<string>();
            foreach (string[] instance in instances)
                if (Array.IndexOf(instance[2].Split(','), username) >= 0)
                    ids.Add(instance[1]);
            return ids;
        }

        public List<string> GetAllFilesInCollabInst(string collabInstId)
        {
            foreach (string[] instance in instances)
                if (instance[1] == collabInstId)
                    return new List<string>(instance[3].Split(','));
            return new List<string>();
        }

        public Slideshow GetSlideshow(string name)
        {
            Slideshow slideshow;
            slideshows.TryGetValue(name, out slideshow);
            return slideshow;
        }
    }

    class Slideshow
    {
        private string name;
        private string file;
        private int slide;

        public Slideshow(string name)
        {
            this.name = name;
        }

        public void Call(string method, string[] args)
        {
            if (method == "startSlideshow")
            {
                file = args[0] + "/" + args[1] + "/" + args[2];
                slide = 1;
            }
            else if (method == "stopSlideshow" && file != null)
            {
                file = null;
                Console.WriteLine(name + ": stopped");
                return;
            }
            else if (method == "nextSlide" && file != null)
                slide++;
            else if (method == "previousSlide" && file != null && slide > 1)
                slide--;
            else if (method != "stopSlideshow" && method != "nextSlide" && method != "previousSlide")
                throw new Exception("No such operation: " + name + "." + method);

            Console.WriteLine(file == null ? name + ": no slideshow" : name + ": " + file + " at slide " + slide);
        }
    }
}
