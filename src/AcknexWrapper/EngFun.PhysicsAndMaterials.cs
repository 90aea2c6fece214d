using System;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{   public static partial class EngFun
    {
		/// <summary>
		/// sets the physical properties for a collision type. it's possible to change
		/// the default settings for each type with this functions.  see
		/// Engine_Functions for a sample.
		/// </summary>
		public static unsafe Var phent_settype(ENTITY ent, Var mass, Var fric)
		{
			// The null check comes before each conversion, because the cast from the wrapper to
			// its native form needs a live object. Every wrapper in this class checks each
			// argument in the same order it converts them.
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(mass==null) 
				throw new ArgumentNullException("parameter");
			// Var arguments go to the native side as a value copy. After the call the copy is
			// written back into the caller's object, so any value the native layer reports is seen
			// through the same Var instance.
			Native.NativeVar nmass = (Native.NativeVar)mass;
			if(fric==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nfric = (Native.NativeVar)fric;
			// The entity is passed as a raw pointer taken from the wrapper. The native call works
			// on the engine's own entity, not on a managed copy.
			Var returnValue = (Var)Native.NativeEngFun.phent_settype(nent,nmass,nfric);
			mass.getValueFrom((Var)nmass);
			fric.getValueFrom((Var)nfric);
			return returnValue;
		}

		/// <summary>
		/// adds a central force to a physics entity. it can also be used with phent_setposition.
		/// returns false if the entity is not physical.
		/// </summary>
		public static unsafe Var phent_addcentralforce(ENTITY ent, Vector force)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(force==null) 
				throw new ArgumentNullException("parameter");
			// The vector is copied into a stack local, and its address is handed to the native
			// call. That address is valid only until this method returns, so the engine may read
			// or write it during the call but must not keep it.
			Native.NativeVector nforce = (Native.NativeVector)force;
			Var returnValue = (Var)Native.NativeEngFun.phent_addcentralforce(nent,&nforce);
			// The stack copy is copied back into the caller's Vector. Anything the native side
			// wrote through the pointer lands in the caller's object.
			force.getValueFrom((Vector)nforce);
			return returnValue;
		}

		/// <summary>
		/// adds a global force to a physics entity at a given location. returns false
		/// when the entity is not physical.
		/// </summary>
		public static unsafe Var phent_addforceglobal(ENTITY ent, Vector force, Vector location)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(force==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nforce = (Native.NativeVector)force;
			if(location==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nlocation = (Native.NativeVector)location;
			// Both vectors are passed by address and both are copied back afterwards. Keep the
			// write-back order matching the parameter order, so each caller object gets its own
			// native copy.
			Var returnValue = (Var)Native.NativeEngFun.phent_addforceglobal(nent,&nforce,&nlocation);
			force.getValueFrom((Vector)nforce);
			location.getValueFrom((Vector)nlocation);
			return returnValue;
		}

		/// <summary>
		/// adds a local force to a physics entity at a given location. returns false
		/// when the entity is not physical.
		/// </summary>
		public static unsafe Var phent_addforcelocal(ENTITY ent, Vector force, Vector location)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(force==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nforce = (Native.NativeVector)force;
			if(location==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nlocation = (Native.NativeVector)location;
			Var returnValue = (Var)Native.NativeEngFun.phent_addforcelocal(nent,&nforce,&nlocation);
			force.getValueFrom((Vector)nforce);
			location.getValueFrom((Vector)nlocation);
			return returnValue;
		}

		/// <summary>
		/// adds a central velocity to a physics entity. the entity will be set immediately
		/// to the new velocity. returns false when the entity is not physical. the velocity
		/// is measured in pixels/sec. a speed of 16 means that the objects moves up to 16
		/// pixels in one seconds in the given direction.
		/// the resulting movement is equal to:   pixels/second/WORLD_FPS
		/// </summary>
		public static unsafe Var phent_addvelcentral(ENTITY ent, Vector vel)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(vel==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nvel = (Native.NativeVector)vel;
			// The velocity is taken in pixels per second. For example, a velocity of 16 moves the
			// entity up to 16 pixels in one second.
			Var returnValue = (Var)Native.NativeEngFun.phent_addvelcentral(nent,&nvel);
			vel.getValueFrom((Vector)nvel);
			return returnValue;
		}

		/// <summary>
		/// adds a global velocity to a physics entity. the entity will be set immediately
		/// to the new velocity. returns false when the entity is not physical.
		/// </summary>
		public static unsafe Var phent_addvelglobal(ENTITY ent, Vector vel, Vector actpos)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(vel==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nvel = (Native.NativeVector)vel;
			if(actpos==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nactpos = (Native.NativeVector)actpos;
			Var returnValue = (Var)Native.NativeEngFun.phent_addvelglobal(nent,&nvel,&nactpos);
			vel.getValueFrom((Vector)nvel);
			actpos.getValueFrom((Vector)nactpos);
			return returnValue;
		}

		/// <summary>
		/// adds a local velocity to a physics entity. the entity will be set immediately
		/// to the new velocity. returns false when the entity is not physical.
		/// </summary>
		public static unsafe Var phent_addvellocal(ENTITY ent, Vector vel, Vector actpos)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(vel==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nvel = (Native.NativeVector)vel;
			if(actpos==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nactpos = (Native.NativeVector)actpos;
			Var returnValue = (Var)Native.NativeEngFun.phent_addvellocal(nent,&nvel,&nactpos);
			vel.getValueFrom((Vector)nvel);
			actpos.getValueFrom((Vector)nactpos);
			return returnValue;
		}

		/// <summary>
		/// adds a global torque to a physics entity. you can scale the torque by
		/// velocity changes if you add the torque before setting linear velocities. the
		/// axis of the torque specifies the axis around which the rotation is going to happen.
		/// it uses the global coordinate system.
		/// </summary>
		public static unsafe Var phent_addtorqueglobal(ENTITY ent, Vector torque)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(torque==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector ntorque = (Native.NativeVector)torque;
			Var returnValue = (Var)Native.NativeEngFun.phent_addtorqueglobal(nent,&ntorque);
			torque.getValueFrom((Vector)ntorque);
			return returnValue;
		}

		/// <summary>
		/// adds a local torque to a physics entity. the axis of the torque specifies the
		/// axis around which the rotation is going to happen. it uses the local entity
		/// coordinate system.
		/// </summary>
		public static unsafe Var phent_addtorquelocal(ENTITY ent, Vector torque)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(torque==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector ntorque = (Native.NativeVector)torque;
			Var returnValue = (Var)Native.NativeEngFun.phent_addtorquelocal(nent,&ntorque);
			torque.getValueFrom((Vector)ntorque);
			return returnValue;
		}

		/// <summary>
		/// gets the current angular velocity of a physics entity. the current rotations
		/// of the entity are stored in ent.pan, ent.tilt and ent.roll in radian unit.
		/// the direction axis of the angular velocity is identical to the normalized direction
		/// axis of the velocity. if the angular velocity is zero the direction is undefined.
		/// </summary>
		public static unsafe Var phent_getangvelocity(ENTITY ent, Vector angvel)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(angvel==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nangvel = (Native.NativeVector)angvel;
			// The native call fills the angular velocity through the pointer. The copy-back on the
			// next line is what makes the result visible to the caller.
			Var returnValue = (Var)Native.NativeEngFun.phent_getangvelocity(nent,&nangvel);
			angvel.getValueFrom((Vector)nangvel);
			return returnValue;
		}

		/// <summary>
		/// gets the current velocity of a physics entity. the velocity is set by the object
		/// if it's preceived a collision. you should not use phent_setposition on a physical
		/// object if you want to know it's current speed since it will return erroneous
		/// results as collisions don't take place while setting positions.
		/// </summary>
		public static unsafe Var phent_getvelocity(ENTITY ent, Vector vel, Vector actpos)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(vel==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nvel = (Native.NativeVector)vel;
			if(actpos==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nactpos = (Native.NativeVector)actpos;
			// Both vel and actpos are written back after the call. Callers reading the velocity
			// must pass objects they are ready to have overwritten.
			Var returnValue = (Var)Native.NativeEngFun.phent_getvelocity(nent,&nvel,&nactpos);
			vel.getValueFrom((Vector)nvel);
			actpos.getValueFrom((Vector)nactpos);
			return returnValue;
		}

		/// <summary>
		/// clear all velocities of a physics entity (linear and angular).
		/// </summary>
		public static unsafe Var phent_clearvelocity(ENTITY ent)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			// Only the entity is passed, so nothing is written back here.
			Var returnValue = (Var)Native.NativeEngFun.phent_clearvelocity(nent);
			return returnValue;
		}

		/// <summary>
		/// sets the mass of a physical entity. the mass is in kg. setting the mass of
		/// an entity if it's already used as a physical object has a bit higher performance
		/// penalty. it's wise to set the correct mass before enabling a physical entity.
		/// </summary>
		public static unsafe Var phent_setmass(ENTITY ent, Var mass, Var inertiafactor)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(mass==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nmass = (Native.NativeVar)mass;
			if(inertiafactor==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar ninertiafactor = (Native.NativeVar)inertiafactor;
			Var returnValue = (Var)Native.NativeEngFun.phent_setmass(nent,nmass,ninertiafactor);
			mass.getValueFrom((Var)nmass);
			inertiafactor.getValueFrom((Var)ninertiafactor);
			return returnValue;
		}

		/// <summary>
		/// sets the 'dry' linear friction of a physical entity. the higher the friction
		/// the more the object will slow down. should be between 0 (slow down) and 1
		/// (stop immediatly). it's a factor per FPS and it's frame rate independent, meaning
		/// that if you halve the frame rate you need to do the tricks with those slow
		/// down factors too. it's best to leave them at 0.6 unless you need sudden stops
		/// like with a ground vehicle.
		/// </summary>
		public static unsafe Var phent_setfriction(ENTITY ent, Var friction)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(friction==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nfriction = (Native.NativeVar)friction;
			Var returnValue = (Var)Native.NativeEngFun.phent_setfriction(nent,nfriction);
			friction.getValueFrom((Var)nfriction);
			return returnValue;
		}

		/// <summary>
		/// sets the maximum speed for collisions along all axis of a physical entity. this
		/// is measured in pixels/sec. a speed of 16 means that the objects moves up to
		/// 16 pixels in one seconds in the given direction. it's sometimes wise to adjust
		/// the max. speeds according to the physical size and strength of an entity.
		/// </summary>
		public static unsafe Var phent_setmaxspeed(ENTITY ent, Var maxforward, Var maxecho)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(maxforward==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nmaxforward = (Native.NativeVar)maxforward;
			if(maxecho==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nmaxecho = (Native.NativeVar)maxecho;
			Var returnValue = (Var)Native.NativeEngFun.phent_setmaxspeed(nent,nmaxforward,nmaxecho);
			maxforward.getValueFrom((Var)nmaxforward);
			maxecho.getValueFrom((Var)nmaxecho);
			return returnValue;
		}

		/// <summary>
		/// sets the damping for collisions of a physical entity. this damping factor is
		/// the overall damping of movement. it should be the major factor in speed reduction.
		/// the higher the damping the more it reduces the movement vector. a value between
		/// 0.1 and 0.3 should be in effect until really extreme measures are needed. it's
		/// wise to use only one damping factor for one entity instead of different factors
		/// for different collisions types. the damping axis are X, Y and Z from 0-2, but
		/// you can only set the trans_damp and rot_damp settings in WED.
		/// </summary>
		public static unsafe Var phent_setdamping(ENTITY ent, Var damping, Var dampingrot)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(damping==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar ndamping = (Native.NativeVar)damping;
			if(dampingrot==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar ndampingrot = (Native.NativeVar)dampingrot;
			Var returnValue = (Var)Native.NativeEngFun.phent_setdamping(nent,ndamping,ndampingrot);
			damping.getValueFrom((Var)ndamping);
			dampingrot.getValueFrom((Var)ndampingrot);
			return returnValue;
		}

		/// <summary>
		/// enables or disables collisions for a physical entity. if you call it with 0
		/// the entity becomes a non-physical object and ignores all forces. the entity
		/// stays at it's current position (doesn't fall down). if you activate an old
		/// entity that already has been physical before it keeps the previous velocities
		/// and forces, so take care of that and zero velocites and forces accordingly
		/// to the normal speed (by setting the velocuty to zero).
		/// </summary>
		public static unsafe Var phent_enable(ENTITY ent, Var mode)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(mode==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nmode = (Native.NativeVar)mode;
			// A mode of 0 makes the entity non-physical. Turning it on again keeps its earlier
			// velocities, so clear them first if a fresh start is needed.
			Var returnValue = (Var)Native.NativeEngFun.phent_enable(nent,nmode);
			mode.getValueFrom((Var)nmode);
			return returnValue;
		}

		/// <summary>
		/// selects the collision group for a physical entity. the default collision group
		/// is 1. only entities within the same group collide with each other. if you select
		/// 0 the entity doesn't collide at all. you can use this to prevent the player
		/// from falling through the floor with __phent_setgroup(me, 2);__
		/// </summary>
		public static unsafe Var phent_setgroup(ENTITY ent, Var group)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(group==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar ngroup = (Native.NativeVar)group;
			// Group 0 turns off all collisions for the entity. Only entities in the same group
			// collide with each other.
			Var returnValue = (Var)Native.NativeEngFun.phent_setgroup(nent,ngroup);
			group.getValueFrom((Var)ngroup);
			return returnValue;
		}

		/// <summary>
		/// sets the elasticity of collision entities. 0 means no energy is returned by
		/// the collision, 1 would mean that the object bounces back with the full speed.
		/// this should be just a bit over 0 (0.3-0.4). you can also set it to negative
		/// values if you want to make the object partially stop when colliding.
		/// </summary>
		public static unsafe Var phent_setelasticity(ENTITY ent, Var elastic, Var elastic_rot)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(elastic==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nelastic = (Native.NativeVar)elastic;
			if(elastic_rot==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nelastic_rot = (Native.NativeVar)elastic_rot;
			Var returnValue = (Var)Native.NativeEngFun.phent_setelasticity(nent,nelastic,nelastic_rot);
			elastic.getValueFrom((Var)nelastic);
			elastic_rot.getValueFrom((Var)nelastic_rot);
			return returnValue;
		}

		/// <summary>
		/// The Var lowest and the Vector bounds are both copied back after the native call, so the
		/// caller sees whatever the engine reports in them.
		/// </summary>
		public static unsafe Var phent_getbounds(ENTITY ent, Var lowest, Vector bounds)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(lowest==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nlowest = (Native.NativeVar)lowest;
			if(bounds==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nbounds = (Native.NativeVector)bounds;
			// Bounds goes by address and lowest goes by value, which matches the native signature.
			// Changing how either is passed changes which values can come back.
			Var returnValue = (Var)Native.NativeEngFun.phent_getbounds(nent,nlowest,&nbounds);
			lowest.getValueFrom((Var)nlowest);
			bounds.getValueFrom((Vector)nbounds);
			return returnValue;
		}

		public static unsafe Var phent_makelocal(ENTITY ent, Vector gloc, Vector lloc)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(gloc==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector ngloc = (Native.NativeVector)gloc;
			if(lloc==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nlloc = (Native.NativeVector)lloc;
			// The global location goes in and the local location comes out through the pointer.
			// Both are copied back, so gloc is also refreshed from its native copy.
			Var returnValue = (Var)Native.NativeEngFun.phent_makelocal(nent,&ngloc,&nlloc);
			gloc.getValueFrom((Vector)ngloc);
			lloc.getValueFrom((Vector)nlloc);
			return returnValue;
		}

		/// <summary>
		/// adds an obstruction to a physical entity. subsequently added locations will
		/// return the position of the last found blocking opbstruction set up by line
		/// 2 of the defined blocker size or max. 32 pixels. can also be 1 if the entire
		/// blocker is used. will return 0 if no hit was detectable and 2 if the starting
		/// point is already within the blocker before the motion has started).
		/// </summary>
		public static unsafe Var phent_addobstruction(ENTITY ent, Var model, Vector bbsize)
		{
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(model==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nmodel = (Native.NativeVar)model;
			if(bbsize==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nbbsize = (Native.NativeVector)bbsize;
			// The return value reports the hit state: 0 when no hit was found, 1 when the whole
			// blocker is used, and 2 when the start point is already inside the blocker.
			Var returnValue = (Var)Native.NativeEngFun.phent_addobstruction(nent,nmodel,&nbbsize);
			model.getValueFrom((Var)nmodel);
			bbsize.getValueFrom((Vector)nbbsize);
			return returnValue;
		}

		/// <summary>
		/// adds a constraint between two entities. should both be physically. if you give
		/// 0 for ent, the parent is used. the return value is 0 if the constraint could
		/// not be added for some reason.
		/// </summary>
		public static unsafe Var phcon_add(Var typ, ENTITY ent, ENTITY parent)
		{
			if(typ==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar ntyp = (Native.NativeVar)typ;
			if(ent==null) 
				throw new ArgumentNullException("parameter");
			// Unlike parent, the ent argument must not be null here. Only parent may be left out.
			Native.NativeENTITY* nent = (Native.NativeENTITY*)(IntPtr)ent;
			Native.NativeENTITY* nparent;
			// A null parent is passed as a zero pointer rather than rejected.
			if(parent == null)
				nparent = (Native.NativeENTITY*)IntPtr.Zero;
			else
				nparent = (Native.NativeENTITY*)(IntPtr)parent;
			// A return value of 0 means the engine could not add the constraint, and callers
			// should check it.
			Var returnValue = (Var)Native.NativeEngFun.phcon_add(ntyp,nent,nparent);
			typ.getValueFrom((Var)ntyp);
			return returnValue;
		}

		/// <summary>
		/// removes a constraint. returns the number of remaining constraints.
		/// </summary>
		public static Var phcon_remove(Var index)
		{
			if(index==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nindex = (Native.NativeVar)index;
			// The index is passed by value and copied back. The return value is the number of
			// constraints that remain, not a success flag.
			Var returnValue = (Var)Native.NativeEngFun.phcon_remove(nindex);
			index.getValueFrom((Var)nindex);
			return returnValue;
		}

		public static unsafe Var phcon_setparams1(Var index, Vector my_pos, Vector my_ang, Vector ref_pos)
		{
			if(index==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nindex = (Native.NativeVar)index;
			if(my_pos==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nmy_pos = (Native.NativeVector)my_pos;
			if(my_ang==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nmy_ang = (Native.NativeVector)my_ang;
			if(ref_pos==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nref_pos = (Native.NativeVector)ref_pos;
			// Every constraint parameter vector goes by address, and all of them are copied back
			// afterwards. All four arguments are required; none may be null.
			Var returnValue = (Var)Native.NativeEngFun.phcon_setparams1(nindex,&nmy_pos,&nmy_ang,&nref_pos);
			index.getValueFrom((Var)nindex);
			my_pos.getValueFrom((Vector)nmy_pos);
			my_ang.getValueFrom((Vector)nmy_ang);
			ref_pos.getValueFrom((Vector)nref_pos);
			return returnValue;
		}

		public static unsafe Var phcon_setparams2(Var index, Vector axis1, Vector axis2, Vector ref_pos)
		{
			if(index==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nindex = (Native.NativeVar)index;
			if(axis1==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector naxis1 = (Native.NativeVector)axis1;
			if(axis2==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector naxis2 = (Native.NativeVector)axis2;
			if(ref_pos==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nref_pos = (Native.NativeVector)ref_pos;
			Var returnValue = (Var)Native.NativeEngFun.phcon_setparams2(nindex,&naxis1,&naxis2,&nref_pos);
			index.getValueFrom((Var)nindex);
			axis1.getValueFrom((Vector)naxis1);
			axis2.getValueFrom((Vector)naxis2);
			ref_pos.getValueFrom((Vector)nref_pos);
			return returnValue;
		}

		public static unsafe Var phcon_setmotor(Var index, Vector x_params, Vector y_params, Vector z_params)
		{
			if(index==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nindex = (Native.NativeVar)index;
			if(x_params==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nx_params = (Native.NativeVector)x_params;
			if(y_params==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector ny_params = (Native.NativeVector)y_params;
			if(z_params==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nz_params = (Native.NativeVector)z_params;
			// Each axis parameter vector is copied back into the caller's object in x, y, z order
			// after the motor call.
			Var returnValue = (Var)Native.NativeEngFun.phcon_setmotor(nindex,&nx_params,&ny_params,&nz_params);
			index.getValueFrom((Var)nindex);
			x_params.getValueFrom((Vector)nx_params);
			y_params.getValueFrom((Vector)ny_params);
			z_params.getValueFrom((Vector)nz_params);
			return returnValue;
		}

		public static unsafe Var phcon_getposition(Var index, Vector contact)
		{
			if(index==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nindex = (Native.NativeVar)index;
			if(contact==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector ncontact = (Native.NativeVector)contact;
			// The contact position is filled through the pointer and then copied back into the
			// caller's Vector.
			Var returnValue = (Var)Native.NativeEngFun.phcon_getposition(nindex,&ncontact);
			index.getValueFrom((Var)nindex);
			contact.getValueFrom((Vector)ncontact);
			return returnValue;
		}

		/// <summary>
		/// set or query the position vectors of colliding entities. if you don't want to
		/// query certian positions in a collision script leave out the function's parameters.
		/// you can combined them, for example to query obj_pos and use obj_normal leave
		/// out player_pos only. the function only works about in an collision script for
		/// an entity.
		/// 
		/// use ph_setcontacts only to initialize an entity with ON_FRAME for testing for
		/// certain contact points. ph_getcontacts can be called at any time after you
		/// called ph_setcontacts and it will retrieve the adress of the first contact.
		/// the data will be valid until the next frame. the number of contacts are automatically
		/// available in the entities skill47. the distance between the point and a point
		/// 0 is saved at skill48.
		/// </summary>
		public static unsafe Var ph_setcontacts(Vector player_pos, Vector obj_pos, Vector obj_normal, Vector polygon)
		{
			if(player_pos==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nplayer_pos = (Native.NativeVector)player_pos;
			if(obj_pos==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nobj_pos = (Native.NativeVector)obj_pos;
			if(obj_normal==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector nobj_normal = (Native.NativeVector)obj_normal;
			if(polygon==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVector npolygon = (Native.NativeVector)polygon;
			// All four contact vectors are required here, even though the engine allows some of
			// them to be left out. Each one is copied back after the call.
			Var returnValue = (Var)Native.NativeEngFun.ph_setcontacts(&nplayer_pos,&nobj_pos,&nobj_normal,&npolygon);
			player_pos.getValueFrom((Vector)nplayer_pos);
			obj_pos.getValueFrom((Vector)nobj_pos);
			obj_normal.getValueFrom((Vector)nobj_normal);
			polygon.getValueFrom((Vector)npolygon);
			return returnValue;
		}

		/// <summary>
		/// creates and returns the pointer to a new material that can be assigned to entities
		/// with ent_setmaterial. use deferred mode if the material only has efaultparameters
		/// otherwise.
		/// </summary>
		public static unsafe MATERIAL mtl_create()
		{
			// The native pointer is wrapped directly, with no null check. The result is only as
			// valid as the pointer the engine returns.
			MATERIAL returnValue = (MATERIAL)(IntPtr)Native.NativeEngFun.mtl_create();
			return returnValue;
		}

		/// <summary>
		/// removes a material from memory again. the default material can't be removed,
		/// use effect_load("") to reset it to the default parameter.
		/// </summary>
		public static unsafe void mtl_remove(MATERIAL theMaterial)
		{
			if(theMaterial==null) 
				throw new ArgumentNullException("parameter");
			// The native pointer is taken from the wrapper before removal, so the engine frees the
			// same material the wrapper refers to.
			Native.NativeMATERIAL* ntheMaterial = (Native.NativeMATERIAL*)(IntPtr)theMaterial;
			// The native material is removed first and is then dropped from the scheduler's
			// keep-reference list. This keeps the managed reference alive for as long as the
			// engine still holds the material.
			Native.NativeEngFun.mtl_remove(ntheMaterial);
			Scheduler.RemoveFromKeepReferenceList((IntPtr)theMaterial);
		}

		/// <summary>
		/// copies a material into a locally created material.
		/// returns 1 on success.
		/// the source material can be the parameter "def_material" for the default material.
		/// mat_source is a pointer to a material, mat_destination is a pointer to a material
		///  returned from mtl_create().
		/// </summary>
		public static unsafe Var effect_cpy(MATERIAL theMaterial, MATERIAL theOtherMaterial)
		{
			if(theMaterial==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeMATERIAL* ntheMaterial = (Native.NativeMATERIAL*)(IntPtr)theMaterial;
			if(theOtherMaterial==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeMATERIAL* ntheOtherMaterial = (Native.NativeMATERIAL*)(IntPtr)theOtherMaterial;
			// Both materials are required. The return value is 1 when the copy succeeds.
			Var returnValue = (Var)Native.NativeEngFun.effect_cpy(ntheMaterial,ntheOtherMaterial);
			return returnValue;
		}

		/// <summary>
		/// sets the effect file for a material. the filename should point to a .fx file
		/// with the effect script or the empty string ("") which will reload the default
		/// effect. the filepath should be in /effects and need not to be set in full.
		/// </summary>
		public static unsafe Var effect_load(MATERIAL theMaterial, string filename)
		{
			if(theMaterial==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeMATERIAL* ntheMaterial = (Native.NativeMATERIAL*)(IntPtr)theMaterial;
			char* nfilename;
			// A null filename becomes a null pointer instead of an exception. Callers who want the
			// default effect should use the form the engine documents for that.
			if(filename == null)
				nfilename = (char*)IntPtr.Zero;
			else
				nfilename = (char*)Marshal.StringToHGlobalAnsi(filename);
			Var returnValue = (Var)Native.NativeEngFun.effect_load(ntheMaterial,nfilename);
			Marshal.FreeHGlobal((IntPtr)nfilename);
			return returnValue;
		}
		
        /// <summary>
		/// adds a decal to an entity, at the specified normalized distances. ent can be
		/// 0 if the decal should be placed in world space. be careful if you set it up
		/// as a child of an entity and move the parent too far away. the decal will only
		/// be rendered if it is in the same or nearer zone as the parent. if you need
		/// a placement normal maybe your result will be better with a decal projector
		/// instead. returns the decals adress which can also be used with part_data, just
		/// as with a particle.
		/// </summary>
		public static unsafe PARTICLE ent_decal(ENTITY ent, BMAP map, Var size, Var angle)
		{
			Native.NativeENTITY* nent;
			// A null entity is allowed and passed as a zero pointer, which places the decal in
			// world space. The bitmap, size and angle are still required.
			if(ent == null)
				nent = (Native.NativeENTITY*)IntPtr.Zero;
			else
				nent = (Native.NativeENTITY*)(IntPtr)ent;
			if(map==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeBMAP* nmap = (Native.NativeBMAP*)(IntPtr)map;
			if(size==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nsize = (Native.NativeVar)size;
			if(angle==null) 
				throw new ArgumentNullException("parameter");
			Native.NativeVar nangle = (Native.NativeVar)angle;
			// The returned pointer is wrapped as a PARTICLE, so it can be used with the particle
			// functions like any particle.
			PARTICLE returnValue = (PARTICLE)(IntPtr)Native.NativeEngFun.ent_decal(nent,nmap,nsize,nangle);
			size.getValueFrom((Var)nsize);
			angle.getValueFrom((Var)nangle);
			return returnValue;
		}

		/// <summary>
		/// creates an entity that is rendered only when in the same zone as the calling
		/// entity or (if name contains any of "Foreground", "Center", or "Background")
		/// when another (any) layer creating entity is currently in the same zone as the
		/// calling entity. if this function is called with a negative zone value the layer
		/// is subject to MIP-Mapping and its size is dependant on its z-depth. void layer()
		/// renders the calling entity if there are any other entities of a layer creating
		/// entity in the same zone.
		/// </summary>
		public static unsafe ENTITY ent_createlayer(string name, Var flags, Var zone)
		{
			if(name == null) 
				throw new ArgumentNullException("parameter");
			// The name is converted to ANSI before flags and zone are checked. A null flags or
			// zone argument therefore throws after this conversion has already run.
			char* nname = (char*)Marshal.StringToHGlobalAnsi(name);
			if(flags==null) 
			{
				Marshal.FreeHGlobal((IntPtr)nname);
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nflags = (Native.NativeVar)flags;
			if(zone==null) 
			{
				Marshal.FreeHGlobal((IntPtr)nname);
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nzone = (Native.NativeVar)zone;
			// Flags and zone go by value. They are copied back into the caller's objects after the
			// layer entity is created.
			ENTITY returnValue = (ENTITY)(IntPtr)Native.NativeEngFun.ent_createlayer(nname,nflags,nzone);
			name = Marshal.PtrToStringAnsi((IntPtr)nname);
			Marshal.FreeHGlobal((IntPtr)nname);
			flags.getValueFrom((Var)nflags);
			zone.getValueFrom((Var)nzone);
			return returnValue;
		}

    }
}
