/*
 * Profile loaded from the given file, with ':' passed as the second argument to the base
 * constructor.
 */
using System;

namespace Vendor.DriveServiceTool.cline
{
    public class GwProfile : Profile
    {
        public GwProfile(String filename)
            : base(filename, ':')
        {
        }

    }
}
