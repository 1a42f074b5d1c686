/*
 * Maps an EftProcessorType to its concrete processor, gateway and descriptor objects through three
 * independent switches. Create reads the type from an EftService and hands both the service and
 * the controller to the chosen constructor, while CreateGateway and CreateDescriptor take the type
 * directly and build parameterless objects. Any type without a case yields null rather than an
 * exception, so callers must check the result. A new processor type needs its case added to each
 * switch it should reach.
 */
using System;
using CYVANO.Eft.Contracts;
using CYVANO.Eft.Shift4;
using CYVANO.Eft.VeriFone;

namespace CYVANO.Eft
{
    public static class EftFactory
    {
        public static IEftProcessor Create(EftService service, IEftController controller)
        {
            // Checked before ServiceType is read, so a null service fails with an
            // ArgumentNullException naming the parameter; controller is passed through without a
            // check.
            if (service == null) throw new ArgumentNullException("service");

            switch (service.ServiceType)
            {
                case EftProcessorType.Shift4:
                    // Each branch builds a fresh processor on every call; nothing is cached or
                    // shared between calls.
                    return new Shift4Eft(service, controller);
                    
                case EftProcessorType.VeriFone:
                    return new VeriFoneEft(service, controller);

                case EftProcessorType.Mercury:
                    // Types not imported by the using directives are qualified with their
                    // sub-namespace under CYVANO.Eft.
                    return new Mercury.MercuryEft(service, controller);

                case EftProcessorType.WorldPay:
                    return new WorldPay.WorldPayEft(service, controller);

                case EftProcessorType.PceftPos:
                    return new PceftPos.PceftPosEft(service, controller);

                case EftProcessorType.Tyro:
                    return new Tyro.TyroEft(service, controller);

                case EftProcessorType.Banctek:
                    return new Banctek.BanctekEft(service, controller);

                case EftProcessorType.Synergy:
                    return new Synergy.SynergyEft(service, controller);

                case EftProcessorType.AusSecurePay:
                    return new AusSecurePay.AusEft(service, controller);

                case EftProcessorType.Mexico:
                    return new Mexico.MexicoEft(service, controller);

                case EftProcessorType.Cayan:
                    return new Cayan.CayanEft(service, controller);
                case EftProcessorType.TranServices:
                    return new TransactionServices.TranServicesEft(service, controller);
                case EftProcessorType.Heartland:
                    return new Heartland.HeartlandEft(service, controller);

                
                // Reached for any enum value without a case, including integers cast to
                // EftProcessorType that match no named member.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Shift4 is the only type with a gateway; every other type, including those Create
        /// supports, gets null.
        /// </summary>
        public static IEftProcessorGateway CreateGateway(EftProcessorType serviceType)
        {
            switch (serviceType)
            {
                case EftProcessorType.Shift4:
                    return new Shift4Gateway();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Covers the same thirteen types as Create, so each processor Create can build also has a
        /// descriptor.
        /// </summary>
        public static EftProcessorDescriptor CreateDescriptor(EftProcessorType serviceType)
        {
            switch (serviceType)
            {
                case EftProcessorType.Shift4:
                    return new Shift4Descriptor();

                case EftProcessorType.VeriFone:
                    return new VerifoneDescriptor();

                case EftProcessorType.Mercury:
                    return new Mercury.MercuryDescriptor();

                case EftProcessorType.WorldPay:
                    return new WorldPay.WorldPayDescriptor();

                case EftProcessorType.PceftPos:
                    return new PceftPos.PceftPosDescriptor();

                case EftProcessorType.Tyro:
                    return new Tyro.TyroDescriptor();

                case EftProcessorType.Banctek:
                    return new Banctek.BanctekDescriptor();

                case EftProcessorType.Synergy:
                    return new Synergy.SynergyDescriptor();

                case EftProcessorType.AusSecurePay:
                    return new AusSecurePay.AusSecurePayDescriptor();

                case EftProcessorType.Mexico:
                    return new Mexico.MexicoDescriptor();
                case EftProcessorType.Cayan:
                    return new Cayan.CayanDescriptor();
                case EftProcessorType.TranServices:
                    return new TransactionServices.TranServicesDescriptor();
                case EftProcessorType.Heartland:
                    return new Heartland.HeartlandDescriptor();


                default:
                    return null;
            }
        }
    }
}
