/*
 * Property-only classes. AktivitaetDTO and CallSchlagkarteDTO both derive from the memberless
 * CallDTOBase, so code can take either one through that base type; DummyDTO derives from neither.
 */
using System;

namespace LordeTo
{
    public class CallDTOBase
    {
    }

    public class AktivitaetDTO : CallDTOBase
    {
        public Guid AktivitaetId { get; set; }
        public string AktivitaetTyp { get; set; }
        public Guid PreselectedSchlagId { get; set; }
    }

    public class CallSchlagkarteDTO : CallDTOBase
    {
        public bool AnbauplanerStarten { get; set; }
    }

    public class DummyDTO
    {
        public Guid DummyId { get; set; }
        public string Name { get; set; }
        public string EigenschaftXY { get; set; }
    }
}
