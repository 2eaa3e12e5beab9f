/*
 * Contract through which callers obtain the shared CSVNAS_Model instance.
 */
using RalviNex;
namespace Service
{
    public interface IMainMindowService
    {
        CSVNAS_Model GetModel();
    }
}
