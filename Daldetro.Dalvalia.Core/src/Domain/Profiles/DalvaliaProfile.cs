/*
 * AutoMapper profile that pairs each local domain model with the contract type of the same name.
 * Most pairs are mapped in both directions. Replenishments and devices are mapped only from the
 * domain side, into ReplenishmentLine and into the add and update device requests.
 */
using AutoMapper;
using Daldetro.Dalvalia.Contracts;
using Daldetro.Dalvalia.Contracts.Requests;

namespace Daldetro.Dalvalia.Core.Domain.Profiles
{
    public class DalvaliaProfile : Profile
    {
        public DalvaliaProfile()
        {
            CreateMap<Models.Product, Product>();
            CreateMap<Product, Models.Product>();

            CreateMap<Models.Department, Department>();
            CreateMap<Department, Models.Department>();
            
            CreateMap<Models.User, User>();
            CreateMap<User, Models.User>();

            CreateMap<Models.Barcode, Barcode>();
            CreateMap<Barcode, Models.Barcode>();

            // Only this direction is configured; this profile has no map from ReplenishmentLine
            // back to the domain type.
            CreateMap<Models.Replenishment, ReplenishmentLine>();

            CreateMap<Models.Device, AddDeviceRequest>();

            CreateMap<Models.Device, UpdateDeviceRequest>();
			
            CreateMap<Models.ItemContainerTrackingStatus, ItemContainerTrackingStatus>();
            CreateMap<ItemContainerTrackingStatus, Models.ItemContainerTrackingStatus>();
            
            CreateMap<Models.ItemContainer, ItemContainer>();
            CreateMap<ItemContainer, Models.ItemContainer>();

            // The contract flattens the nested tracking status into four separate fields, which
            // these member options fill from the status id, name, colour and final flag.
            CreateMap<Models.ItemContainerTrackingModification, ItemContainerTrackingModification>()
                .ForMember(contract => contract.TrackingStatusId,
                    opt => opt.MapFrom(domain => domain.ItemContainerTrackingStatus.Id))
                .ForMember(contract => contract.TrackingStatusName, 
                    opt => opt.MapFrom(domain => domain.ItemContainerTrackingStatus.Name))
                .ForMember(contract => contract.TrackingStatusColor,
                    opt => opt.MapFrom(domain => domain.ItemContainerTrackingStatus.ColorHex))
                .ForMember(contract => contract.TrackingStatusIsHandled,
                    opt => opt.MapFrom(domain => domain.ItemContainerTrackingStatus.IsFinalStatus));

            CreateMap<ItemContainerTrackingModification, Models.ItemContainerTrackingModification>();
        }
    }
}
