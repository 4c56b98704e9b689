/*
 * Contract with a single parameterless CopyFiles method for implementers to provide.
 */
namespace EvdaNor.Interfaces
{
    internal interface ITransformationFileCopy
    {
        void CopyFiles();
    }
}
