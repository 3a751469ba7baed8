/*
 * Groups lists of blog categories, posts and tags into one object.
 */
using System.Collections.Generic;

namespace ZALVOTRO.Shared
{
    public class BlogRightNavModel
    {

        public List<BlogCategory> CategoryList { get; set; }
        public List<BlogPost> PostList { get; set; }
        public List<BlogTag> TagList { get; set; }


    }
}
